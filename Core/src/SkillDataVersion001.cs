/*
 * Rebuilds a list of skill events from the version "001" binary layout. LoadFromReader first
 * decodes the raw stream into plain serialized records, reading each typed value through the
 * translator passed to the constructor. LoadFromBytes then turns each record into an event from
 * SkillEventFactory and copies its flags, start parameters and properties onto it. A second pass
 * links events to their follow-up events by name. The translator must match the one the data was
 * written with, since it maps stored integer type ids back to types and decides how many bytes
 * each value takes.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class SkillDataVersion001 : SkillDataVersionBase
{
    private const string VERSION = "001";
    /// <summary>
    /// Supplies both the id-to-type mapping and the value decoding, and is used by every read in
    /// this class through GetTranslator.
    /// </summary>
    protected TypeTranslatorBase typeTranslator;

    public SkillDataVersion001(TypeTranslatorBase translator)
        : base()
    {
        typeTranslator = translator;
    }
    public override string GetVertion()
    {
        return VERSION;
    }
    public override TypeTranslatorBase GetTranslator()
    {
        return typeTranslator;
    }
    /// <summary>
    /// Two passes are needed because a follow-up link can name an event that appears later in the
    /// stream: the first pass creates every event and indexes it by name, and the second resolves
    /// the links. updatePropertyHandler is optional; when given, it is called once for each stored
    /// property just before that property is defined.
    /// </summary>
    public override List<BaseEvent> LoadFromBytes(BytesReader reader, Action<SerializePropertyVo, TypeTranslatorBase> updatePropertyHandler)
    {
        List<BaseEvent> resultList = new List<BaseEvent>();
        // Maps event name to event for link resolution; if two events share a name, the later one
        // replaces the earlier, so every link to that name goes to the later event.
        Dictionary<string, BaseEvent> undefineEventNamesDic = new Dictionary<string, BaseEvent>();
        List<SerializeEventVo> sList = LoadFromReader(reader);
        if (sList != null)
        {
            int index;
            for (index = 0; index < sList.Count; index++)
            {
                SerializeEventVo item = sList[index];
                // The stored integer is cast straight to the event type enum, and the factory uses
                // it to pick the concrete event class.
                BaseEvent baseEvent = SkillEventFactory.CreateItem((SkillEventTypeDefine)item.eventItemType);
                baseEvent.fold = item.fold;
                baseEvent.foldTriggerParams = item.foldTriggerParams;
                baseEvent.foldProperties = item.foldProperties;
                baseEvent.isShow = item.isShow;
                baseEvent.eventName = item.eventName;
                baseEvent.eventItemType = (SkillEventTypeDefine)item.eventItemType;
                baseEvent.eventId = item.eventId;
                if (item.startParams != null)
                {
                    // Stored start params are first reconciled with the params the new event
                    // declares, and only the list GetFinalParamList returns is applied.
                    item.startParams = GetFinalParamList(item.startParams, baseEvent.GetStartParams());
                    int j;
                    for (j = 0; j < item.startParams.Count; j++)
                    {
                        SerializeParamVo paramItem = item.startParams[j];
                        baseEvent.SetStartParamOperation((ParamType)paramItem.paramType, paramItem.paramName, (ParamOperation)paramItem.operation, GetTranslator().GetParamType(paramItem.valueType), paramItem.value);

                    }
                }
                if (item.propertyList != null)
                {
                    // For Move events, values saved under the older names Distance and MoveCurve
                    // are copied into Z_Distance and Z_MoveCurve, but only when the event
                    // currently declares those Z_ properties; the first matching stored entry is
                    // used.
                    if (item.eventItemType == (int)SkillEventTypeDefine.Move)
                    {
                        //将原来存储的 Distance 及 MoveCurve 式改为新字段 Z_Distance 及 Z_MoveCurve 方式存储
                        List<SerializePropertyVo> props = GetPropertiesList(baseEvent.GetProperties());
                        int i;
                        for (i = 0; i < props.Count; i++)
                        {
                            if (props[i].paramName == "Z_Distance")
                            {
                                int k;
                                for (k = 0; k < item.propertyList.Count; k++)
                                {
                                    if (item.propertyList[k].paramName == "Distance")
                                    {
                                        baseEvent.DefineProperty("Z_Distance", GetTranslator().GetParamType(item.propertyList[k].valueType), item.propertyList[k].value);
                                        break;
                                    }
                                }
                            }
                            if (props[i].paramName == "Z_MoveCurve")
                            {
                                int k;
                                for (k = 0; k < item.propertyList.Count; k++)
                                {
                                    if (item.propertyList[k].paramName == "MoveCurve")
                                    {
                                        baseEvent.DefineProperty("Z_MoveCurve", GetTranslator().GetParamType(item.propertyList[k].valueType), item.propertyList[k].value);
                                        break;
                                    }
                                }
                            }
                        }
                    }
                    // The reconciled list is applied after the Move copy, so any entry it holds
                    // for Z_Distance or Z_MoveCurve is defined later and replaces the copied
                    // value.
                    item.propertyList = GetFinalPropertyList(item.propertyList, baseEvent.GetProperties());
                    int j;
                    for (j = 0; j < item.propertyList.Count; j++)
                    {
                        SerializePropertyVo propertyItem = item.propertyList[j];
                        // Runs before DefineProperty reads propertyItem, so any change the handler
                        // makes to the record is what the event receives.
                        if (updatePropertyHandler != null)
                            updatePropertyHandler(propertyItem, GetTranslator());
                        baseEvent.DefineProperty(propertyItem.paramName, GetTranslator().GetParamType(propertyItem.valueType), propertyItem.value);
                    }
                }

                undefineEventNamesDic[baseEvent.eventName] = baseEvent;
                resultList.Add(baseEvent);
            }

            // Relies on resultList and sList having the same length and order: each record
            // produced exactly one event in the first loop, so sList[index] is the record for
            // resultList[index].
            for (index = 0; index < resultList.Count; index++)
            {
                BaseEvent baseEvent = resultList[index];
                List<SerializeParamVo> definedList = GetPackList(baseEvent.GetDefinedParams());
                // Names of the params this event defines; a link param whose name is not in this
                // set is dropped from the pack.
                Dictionary<string, SerializeParamVo> definedDic = new Dictionary<string, SerializeParamVo>();
                int j;
                for (j = 0; j < definedList.Count; j++)
                {
                    definedDic[definedList[j].paramName] = definedList[j];
                }
                SerializeEventVo item = sList[index];
                if (item.nextEventList != null)
                {
                    for (j = 0; j < item.nextEventList.Count; j++)
                    {
                        SerializeNextEventVo nextItem = item.nextEventList[j];
                        BaseEvent nextEvent = null;
                        // One pack per follow-up entry, shared by every target event listed in
                        // that entry.
                        ParamPack pack = new ParamPack();

                        int l;
                        for (l = 0; l < nextItem.paramList.Count; l++)
                        {
                            SerializeParamVo paramItem = nextItem.paramList[l];
                            SerializeParamVo defined = null;
                            if (definedDic.TryGetValue(paramItem.paramName, out defined))
                            {
                                pack.SetParamItem((ParamType)paramItem.paramType, paramItem.paramName, (ParamOperation)paramItem.operation, GetTranslator().GetParamType(paramItem.valueType), paramItem.value);
                            }
                        }

                        for (l = 0; l < nextItem.nextEvents.Count; l++)
                        {
                            // Target names with no loaded event are skipped without error.
                            if (undefineEventNamesDic.TryGetValue(nextItem.nextEvents[l], out nextEvent))
                            {
                                baseEvent.AddEvent(pack, nextEvent);
                            }
                        }
                    }
                }
            }
        }

        return resultList;
    }
    /// <summary>
    /// Expects this layout: the event count, then for each event four booleans (fold,
    /// foldTriggerParams, foldProperties, isShow), name, type, id, and start params. These are
    /// followed by a property count with name, type id and value for each property, then a
    /// follow-up count with a param block and a list of target names for each. A null reader yields
    /// an empty list.
    /// </summary>
    protected List<SerializeEventVo> LoadFromReader(BytesReader reader)
    {
        List<SerializeEventVo> resultList = new List<SerializeEventVo>();

        if (reader != null)
        {
            int count = reader.ReadInt();

            int i;
            for (i = 0; i < count; i++)
            {
                SerializeEventVo item = new SerializeEventVo();
                resultList.Add(item);
                item.fold = reader.ReadBoolean();
                item.foldTriggerParams = reader.ReadBoolean();
                item.foldProperties = reader.ReadBoolean();
                item.isShow = reader.ReadBoolean();
                item.eventName = reader.ReadString();
                item.eventItemType = reader.ReadInt();
                item.eventId = reader.ReadInt();
                item.startParams = ReadParams(reader);

                int propCount = reader.ReadInt();
                item.propertyList = new List<SerializePropertyVo>();
                List<SerializePropertyVo> propList = item.propertyList;
                int j;
                for (j = 0; j < propCount; j++)
                {
                    SerializePropertyVo propItem = new SerializePropertyVo();
                    propList.Add(propItem);
                    propItem.paramName = reader.ReadString();
                    propItem.valueType = reader.ReadInt();
                    // The translator uses the type id to decide how many bytes the value takes, so
                    // valueType must be read first and must match the id used when writing.
                    propItem.value = GetTranslator().GetTypeData(propItem.valueType, reader);
                }
                int nextCount = reader.ReadInt();
                item.nextEventList = new List<SerializeNextEventVo>();
                for (j = 0; j < nextCount; j++)
                {
                    SerializeNextEventVo nextItem = new SerializeNextEventVo();
                    item.nextEventList.Add(nextItem);
                    nextItem.paramList = ReadParams(reader);
                    int k, targetCount;
                    // The target count is read once as the loop starts; each target is an event
                    // name resolved later in LoadFromBytes.
                    for (k = 0, targetCount = reader.ReadInt(); k < targetCount; k++)
                    {
                        nextItem.nextEvents.Add(reader.ReadString());
                    }
                }
            }
        }
        return resultList;
    }
    /// <summary>
    /// Reads a count and then, for each parameter, its kind, name, operation, type id and value in
    /// that order; the same block format serves start params and follow-up params.
    /// </summary>
    protected List<SerializeParamVo> ReadParams(BytesReader reader)
    {
        List<SerializeParamVo> resultList = new List<SerializeParamVo>();

        int paramCount = reader.ReadInt();

        int i;
        for (i = 0; i < paramCount; i++)
        {
            SerializeParamVo item = new SerializeParamVo();
            resultList.Add(item);
            item.paramType = reader.ReadInt();
            item.paramName = reader.ReadString();
            item.operation = reader.ReadInt();
            item.valueType = reader.ReadInt();
            item.value = GetTranslator().GetTypeData(item.valueType, reader);
        }

        return resultList;
    }
}
