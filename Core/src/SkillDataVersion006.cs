#region 模块信息
/*==============================================================================
 * 模块名称：SkillDataVersion006
 * 创建时间：2020/12/2 13:39:32
 * 模块描述：技能网表数据解析器 行为编辑器版本3
 *==============================================================================*/
#endregion
using System;
using System.Collections.Generic;
using UnityEngine;
using System.Reflection;
using Object = UnityEngine.Object;

/// <summary>
/// Loader for format "006". It is the same as 005 without the type-7 property remap.
/// </summary>
public class SkillDataVersion006 : SkillDataVersionBase
{
    /// <summary>
    /// GetVertion returns this tag; it names the byte layout that LoadFromReader and ReadParams
    /// below expect.
    /// </summary>
    private const string VERSION = "006";

    /// <summary>
    /// Set once by the constructor and reached only through GetTranslator; it decodes every
    /// property value and trigger parameter and turns stored valueType numbers into Types, so it
    /// has to be the translator the data was written with.
    /// </summary>
    protected TypeTranslatorBase typeTranslator;

    /// <summary>
    /// The translator is stored as given, with no null check; a null one fails with a
    /// NullReferenceException at the first property or parameter read.
    /// </summary>
    public SkillDataVersion006(TypeTranslatorBase translator)
    {
        this.typeTranslator = translator;
    }

    public override string GetVertion()
    {
        return VERSION;
    }

    public override TypeTranslatorBase GetTranslator()
    {
        return this.typeTranslator;
    }

    /// <summary>
    /// First pass creates the events, second pass links them by name. Duplicate names mean only the
    /// last event with that name can be a link target.
    /// </summary>
    public override List<BaseEvent> LoadFromBytes(BytesReader reader, Action<SerializePropertyVo, TypeTranslatorBase> updatePropertyHandler)
    {
        List<BaseEvent> eventList = new List<BaseEvent>();
        // Name lookup for the second pass, filled while the events are built so links can point
        // forward as well as back.
        Dictionary<string, BaseEvent> itemDic = new Dictionary<string, BaseEvent>();
        // Every stored byte is read here before any event is built, so a read failure throws
        // before any event is created or linked.
        List<SerializeEventVo> eventDataList = LoadFromReader(reader);
        if (eventDataList != null)
        {
            for (int i = 0; i < eventDataList.Count; i++)
            {
                //初始化节点
                SerializeEventVo itemData = eventDataList[i];
                // The factory supplies a fresh event for the stored type number; its default
                // property definitions are what GetFinalPropertyList checks the stored list
                // against.
                BaseEvent item = SkillEventFactory.CreateItem((SkillEventTypeDefine)itemData.eventItemType);
                // Editor fold and visibility flags, name, type and id are copied straight from the
                // stored record.
                item.fold = itemData.fold;
                item.foldTriggerParams = itemData.foldTriggerParams;
                item.foldProperties = itemData.foldProperties;
                item.isShow = itemData.isShow;
                item.eventName = itemData.eventName;
                item.eventItemType = (SkillEventTypeDefine)itemData.eventItemType;
                item.eventId = itemData.eventId;

                // LoadFromReader always assigns a list, so this holds for data read here; an empty
                // list defines nothing.
                if (itemData.propertyList != null)
                {
                    // Properties are filtered against the event's current definitions before the
                    // handler and DefineProperty see them.
                    itemData.propertyList = GetFinalPropertyList(itemData.propertyList, item.GetProperties());
                    for (int j = 0; j < itemData.propertyList.Count; j++)
                    {

                        SerializePropertyVo property = itemData.propertyList[j];
                        if (updatePropertyHandler != null)
                        {
                            // The handler gets the live property object, so changes it makes to
                            // name, valueType or value are what DefineProperty receives next.
                            updatePropertyHandler(property, GetTranslator());
                        }
                        // GetParamType gives null for an id the translator never registered, and
                        // that null is passed on as the type.
                        item.DefineProperty(property.paramName, GetTranslator().GetParamType(property.valueType), property.value);
                    }
                }

                itemDic[item.eventName] = item;
                eventList.Add(item);
            }
            for (int i = 0; i < eventList.Count; i++)
            {
                //定义节点
                BaseEvent item = eventList[i];
                // Collects the names of trigger parameters this event declares; only these names
                // are kept from the stored link parameters below.
                List<SerializeParamVo> defineList = GetPackList(item.GetDefinedParams());
                Dictionary<string, SerializeParamVo> paramDic = new Dictionary<string, SerializeParamVo>();
                for (int k = 0; k < defineList.Count; k++)
                {
                    paramDic[defineList[k].paramName] = defineList[k];
                }
                // The index pairing requires eventList and eventDataList to be kept in the same
                // order.
                SerializeEventVo itemData = eventDataList[i];
                if (itemData.nextEventList != null)
                {
                    for (int j = 0; j < itemData.nextEventList.Count; j++)
                    {
                        //初始化子节点参数
                        SerializeNextEventVo nextEvent = itemData.nextEventList[j];
                        BaseEvent baseEvent = null;
                        // A new pack per stored link entry, so two entries of one event never
                        // share parameter state.
                        ParamPack param = new ParamPack();
                        param.fold = nextEvent.fold;
                        param.foldTriggerEvent = nextEvent.foldTriggerEvents;
                        for (int k = 0; k < nextEvent.paramList.Count; k++)
                        {
                            SerializeParamVo p = nextEvent.paramList[k];
                            SerializeParamVo itemParam = null;
                            // Parameters the event no longer defines are silently dropped.
                            if (paramDic.TryGetValue(p.paramName, out itemParam))
                            {
                                // The stored ints are cast to ParamType and ParamOperation without
                                // range checks, and the value was already decoded by ReadParams.
                                param.SetParamItem((ParamType)p.paramType, p.paramName, (ParamOperation)p.operation, GetTranslator().GetParamType(p.valueType), p.value);
                            }
                        }
                        for (int k = 0; k < nextEvent.nextEvents.Count; k++)
                        {
                            // The same ParamPack is attached to every named target. Unknown names
                            // are ignored.
                            if (itemDic.TryGetValue(nextEvent.nextEvents[k], out baseEvent))
                            {
                                // Example: event A with one entry naming B and X, where only B
                                // exists, gets one AddEvent call with that entry's pack and B.
                                item.AddEvent(param, baseEvent);
                            }
                        }
                    }
                }
            }
        }
        // Events come back in stored order, including ones no link reaches.
        return eventList;
    }

    /// <summary>
    /// Byte layout: count, then for each event 4 bools, name, type, id, properties and links. It
    /// must stay in step with the writer.
    /// </summary>
    protected List<SerializeEventVo> LoadFromReader(BytesReader reader)
    {
        List<SerializeEventVo> eventDataList = new List<SerializeEventVo>();
        if (reader != null)
        {
            // Event count; zero or a negative value reads nothing more and gives an empty list.
            int count = reader.ReadInt();
            for (int i = 0; i < count; i++)
            {
                //初始化节点
                SerializeEventVo itemData = new SerializeEventVo();
                eventDataList.Add(itemData);
                itemData.fold = reader.ReadBoolean();
                itemData.foldTriggerParams = reader.ReadBoolean();
                itemData.foldProperties = reader.ReadBoolean();
                itemData.isShow = reader.ReadBoolean();
                itemData.eventName = reader.ReadString();
                itemData.eventItemType = reader.ReadInt();
                itemData.eventId = reader.ReadInt();

                //初始化参数配置
                int propertyCount = reader.ReadInt();
                // A list is set even for zero properties, so LoadFromBytes always finds one.
                itemData.propertyList = new List<SerializePropertyVo>();
                List<SerializePropertyVo> propertyDataList = itemData.propertyList;
                for (int j = 0; j < propertyCount; j++)
                {
                    SerializePropertyVo property = new SerializePropertyVo();
                    propertyDataList.Add(property);
                    property.paramName = reader.ReadString();
                    property.valueType = reader.ReadInt();
                    // GetTypeData reads the length prefix and then the payload for that type id;
                    // for an id this translator does not know, any payload stays unread and the
                    // next read starts inside it.
                    property.value = GetTranslator().GetTypeData(property.valueType, reader);
                }
                int nextEventCount = reader.ReadInt();
                // Link entries follow the properties directly, with their own count.
                itemData.nextEventList = new List<SerializeNextEventVo>();
                for (int j = 0; j < nextEventCount; j++)
                {
                    SerializeNextEventVo nextEvent = new SerializeNextEventVo();
                    itemData.nextEventList.Add(nextEvent);
                    nextEvent.fold = reader.ReadBoolean();
                    nextEvent.foldTriggerEvents = reader.ReadBoolean();
                    // ReadParams reads its own count, so the parameter block is self-delimited.
                    nextEvent.paramList = ReadParams(reader);

                    // Target names only; they are resolved to events in the second pass of
                    // LoadFromBytes.
                    int eventNum = reader.ReadInt();
                    for (int k = 0; k < eventNum; k++)
                    {
                        nextEvent.nextEvents.Add(reader.ReadString());
                    }
                }
            }
        }
        return eventDataList;
    }
    /// <summary>
    /// Each entry is paramType, name, operation, valueType, then a length-prefixed value.
    /// </summary>
    protected List<SerializeParamVo> ReadParams(BytesReader reader)
    {
        List<SerializeParamVo> paramDataList = new List<SerializeParamVo>();
        // Parameter count for one link entry; zero or less gives an empty list.
        int paramNum = reader.ReadInt();
        for (int k = 0; k < paramNum; k++)
        {
            SerializeParamVo param = new SerializeParamVo();
            paramDataList.Add(param);
            param.paramType = reader.ReadInt();
            param.paramName = reader.ReadString();
            param.operation = reader.ReadInt();
            param.valueType = reader.ReadInt();
            // The value is decoded with the same translator rules as properties, including null
            // for a non-positive length.
            param.value = GetTranslator().GetTypeData(param.valueType, reader);
        }
        return paramDataList;
    }
}
