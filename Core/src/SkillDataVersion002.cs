/*
 * Decodes a version "002" skill stream into a list of linked BaseEvent objects. LoadFromReader
 * walks the bytes into plain SerializeEventVo records, using ReadParams for each parameter block
 * and the translator for every typed value. LoadFromBytes then makes one live event per record
 * from the factory, lays the saved start params and properties over its defaults, and records it
 * by name. A second pass over the same records attaches each event's links, so every link target
 * must already exist. The translator given to the constructor is used throughout, both to decode
 * values and to map type ids to Types.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Loader for stream version "002". The byte layout and rebuild steps are the same as version
/// "001"; only the version tag differs.
/// </summary>
public class SkillDataVersion002 : SkillDataVersionBase
{
    private const string VERSION = "002";
    /// <summary>
    /// Set only by the constructor and returned by GetTranslator. Every value read and every type
    /// lookup in this class goes through it.
    /// </summary>
    protected TypeTranslatorBase typeTranslator;

    /// <summary>
    /// The translator must match the one used when the stream was written.
    /// </summary>
    public SkillDataVersion002(TypeTranslatorBase translator)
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
    /// Returns events in stream order. An empty stream gives an empty list; links to unknown names
    /// are dropped.
    /// </summary>
    public override List<BaseEvent> LoadFromBytes(BytesReader reader, Action<SerializePropertyVo, TypeTranslatorBase> updatePropertyHandler)
    {
        List<BaseEvent> resultList = new List<BaseEvent>();
        // Keyed by name; a duplicate name keeps only the last event as a link target.
        Dictionary<string, BaseEvent> undefineEventNamesDic = new Dictionary<string, BaseEvent>();
        // LoadFromReader returns an empty list for a null reader, so a null reader yields an empty
        // result rather than an exception.
        List<SerializeEventVo> sList = LoadFromReader(reader);
        if (sList != null)
        {
            int index;
            for (index = 0; index < sList.Count; index++)
            {
                SerializeEventVo item = sList[index];
                // Factory defaults come first so saved values can be merged over them.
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
                    // The merged list replaces item.startParams, so the loop below applies what
                    // GetFinalParamList returns from the saved list and the event's current start
                    // params, not the raw saved entries.
                    item.startParams = GetFinalParamList(item.startParams, baseEvent.GetStartParams());
                    int j;
                    for (j = 0; j < item.startParams.Count; j++)
                    {
                        SerializeParamVo paramItem = item.startParams[j];
                        // The saved value type id is turned back into a Type by the translator.
                        // With TypeTranslator001, an id it never registered gives null here.
                        baseEvent.SetStartParamOperation((ParamType)paramItem.paramType, paramItem.paramName, (ParamOperation)paramItem.operation, GetTranslator().GetParamType(paramItem.valueType), paramItem.value);

                    }
                }
                if (item.propertyList != null)
                {
                    // Moves old "Distance"/"MoveCurve" values to "Z_Distance"/"Z_MoveCurve", but
                    // only when the event defines the new fields.
                    if (item.eventItemType == (int)SkillEventTypeDefine.Move)
                    {
                        //将原来存储的 Distance 及 MoveCurve 式改为新字段 Z_Distance 及 Z_MoveCurve 方式存储
                        List<SerializePropertyVo> props = GetPropertiesList(baseEvent.GetProperties());
                        int i;
                        // The migration is driven by the event's own property list. A Z_ name
                        // missing from it means the old saved value is not copied anywhere.
                        for (i = 0; i < props.Count; i++)
                        {
                            if (props[i].paramName == "Z_Distance")
                            {
                                int k;
                                // Example: a saved list holding Distance=5 and then Distance=8
                                // sets Z_Distance to 5, because the break stops at the first
                                // match.
                                for (k = 0; k < item.propertyList.Count; k++)
                                {
                                    if (item.propertyList[k].paramName == "Distance")
                                    {
                                        // The old property's value type id is reused for the new
                                        // name, so the old and new fields must hold the same kind
                                        // of value.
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
                    // Applied after the migration, so a saved new-name property wins over the
                    // migrated value.
                    item.propertyList = GetFinalPropertyList(item.propertyList, baseEvent.GetProperties());
                    int j;
                    for (j = 0; j < item.propertyList.Count; j++)
                    {
                        // The handler receives this same object, so any change it makes to value
                        // or valueType is what DefineProperty reads on the next line.
                        SerializePropertyVo propertyItem = item.propertyList[j];
                        // The handler may change the property before it is applied.
                        if (updatePropertyHandler != null)
                            updatePropertyHandler(propertyItem, GetTranslator());
                        baseEvent.DefineProperty(propertyItem.paramName, GetTranslator().GetParamType(propertyItem.valueType), propertyItem.value);
                    }
                }

                // The name is registered in the first pass so that a link in the second pass can
                // point forward to an event that comes later in the stream. A null eventName would
                // make this Dictionary indexer throw.
                undefineEventNamesDic[baseEvent.eventName] = baseEvent;
                resultList.Add(baseEvent);
            }

            // Link pass; index lines up with sList because each saved item yields one event.
            for (index = 0; index < resultList.Count; index++)
            {
                BaseEvent baseEvent = resultList[index];
                // Link params are kept only if the source event defines them.
                List<SerializeParamVo> definedList = GetPackList(baseEvent.GetDefinedParams());
                // Built fresh for each source event. Only the key matters later; if two defined
                // params share a name, the later one is kept.
                Dictionary<string, SerializeParamVo> definedDic = new Dictionary<string, SerializeParamVo>();
                int j;
                for (j = 0; j < definedList.Count; j++)
                {
                    definedDic[definedList[j].paramName] = definedList[j];
                }
                SerializeEventVo item = sList[index];
                // LoadFromReader always creates this list, so an event with no links simply has a
                // count of zero.
                if (item.nextEventList != null)
                {
                    for (j = 0; j < item.nextEventList.Count; j++)
                    {
                        SerializeNextEventVo nextItem = item.nextEventList[j];
                        BaseEvent nextEvent = null;
                        // One pack is shared by all targets of this entry.
                        ParamPack pack = new ParamPack();

                        int l;
                        // Each kept param takes its type, operation and value from the saved link,
                        // not from the matching defined param.
                        for (l = 0; l < nextItem.paramList.Count; l++)
                        {
                            SerializeParamVo paramItem = nextItem.paramList[l];
                            SerializeParamVo defined = null;
                            if (definedDic.TryGetValue(paramItem.paramName, out defined))
                            {
                                pack.SetParamItem((ParamType)paramItem.paramType, paramItem.paramName, (ParamOperation)paramItem.operation, GetTranslator().GetParamType(paramItem.valueType), paramItem.value);
                            }
                        }

                        // Each target name that resolves causes one AddEvent call. A name listed
                        // twice is resolved twice, and a name equal to the event's own name links
                        // the event to itself.
                        for (l = 0; l < nextItem.nextEvents.Count; l++)
                        {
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
    /// Per event: four flags, name, type, id, start params, properties, links.
    /// </summary>
    protected List<SerializeEventVo> LoadFromReader(BytesReader reader)
    {
        List<SerializeEventVo> resultList = new List<SerializeEventVo>();

        if (reader != null)
        {
            // A count of zero or less reads no events and returns an empty list.
            int count = reader.ReadInt();

            int i;
            for (i = 0; i < count; i++)
            {
                SerializeEventVo item = new SerializeEventVo();
                resultList.Add(item);
                // These reads must follow the written order exactly. Any shift misreads every
                // field after it, because there are no markers between fields.
                item.fold = reader.ReadBoolean();
                item.foldTriggerParams = reader.ReadBoolean();
                item.foldProperties = reader.ReadBoolean();
                item.isShow = reader.ReadBoolean();
                item.eventName = reader.ReadString();
                item.eventItemType = reader.ReadInt();
                item.eventId = reader.ReadInt();
                item.startParams = ReadParams(reader);

                // Properties differ from params: each has only a name, a type id and a value, with
                // no param type or operation.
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
                    // Decoding relies on GetTypeData consuming exactly the bytes that were written
                    // for this type id. Too few or too many bytes misalign every later read in the
                    // stream.
                    propItem.value = GetTranslator().GetTypeData(propItem.valueType, reader);
                }
                int nextCount = reader.ReadInt();
                item.nextEventList = new List<SerializeNextEventVo>();
                for (j = 0; j < nextCount; j++)
                {
                    SerializeNextEventVo nextItem = new SerializeNextEventVo();
                    item.nextEventList.Add(nextItem);
                    // Within a link entry, the param block comes before the target names.
                    nextItem.paramList = ReadParams(reader);
                    int k, targetCount;
                    // targetCount is read once, when the loop starts, so the names follow it
                    // directly.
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
    /// Per param: type, name, operation, value type id, value.
    /// </summary>
    protected List<SerializeParamVo> ReadParams(BytesReader reader)
    {
        List<SerializeParamVo> resultList = new List<SerializeParamVo>();

        // Every param block begins with this count, even an empty one. A zero count returns an
        // empty list, never null.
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
            // The translator reads the value's marker and payload, so the next param starts only
            // after those bytes.
            item.value = GetTranslator().GetTypeData(item.valueType, reader);
        }

        return resultList;
    }
}
