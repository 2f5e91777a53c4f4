#region 模块信息
/*==============================================================================
 * 模块名称：SkillDataVersion005
 * 创建时间：2020/12/2 13:33:43
 * 模块描述：技能网表数据解析器 行为编辑器版本3
 *==============================================================================*/
#endregion
using System;
using System.Collections.Generic;
using UnityEngine;
using System.Reflection;
using Object = UnityEngine.Object;

public class SkillDataVersion005 : SkillDataVersionBase
{
    private const string VERSION = "005";

    protected TypeTranslatorBase typeTranslator;

    public SkillDataVersion005(TypeTranslatorBase translator)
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
    /// Builds events in two passes. The first creates every event with its properties and indexes
    /// it by eventName. The second wires each event's links, so a link can name an event stored
    /// later in the data. Returns an empty list when the reader is null or holds zero events.
    /// </summary>
    public override List<BaseEvent> LoadFromBytes(BytesReader reader, Action<SerializePropertyVo, TypeTranslatorBase> updatePropertyHandler)
    {
        List<BaseEvent> eventList = new List<BaseEvent>();
        Dictionary<string, BaseEvent> itemDic = new Dictionary<string, BaseEvent>();
        List<SerializeEventVo> eventDataList = LoadFromReader(reader);
        if(eventDataList != null)
        {
            for (int i = 0; i < eventDataList.Count; i++)
            {
                //初始化节点
                SerializeEventVo itemData = eventDataList[i];
                // The factory picks the concrete event class from the stored type id, and the
                // stored fold flags, name, type and id are then copied onto the new event.
                BaseEvent item = SkillEventFactory.CreateItem((SkillEventTypeDefine)itemData.eventItemType);
                item.fold = itemData.fold;
                item.foldTriggerParams = itemData.foldTriggerParams;
                item.foldProperties = itemData.foldProperties;
                item.isShow = itemData.isShow;
                item.eventName = itemData.eventName;
                item.eventItemType = (SkillEventTypeDefine)itemData.eventItemType;
                item.eventId = itemData.eventId;

                if (itemData.propertyList != null)
                {
                    // For events of stored type 7, values saved under "Distance" and "MoveCurve"
                    // are copied into "Z_Distance" and "Z_MoveCurve" when the event's own property
                    // list declares those names. The first match in the stored list wins because
                    // of the break.
                    if (itemData.eventItemType == 7)
                    {
                        List<SerializePropertyVo> list = GetPropertiesList(item.GetProperties());
                        for (int j = 0; j < list.Count; j++)
                        {
                            if (list[j].paramName == "Z_Distance")
                            {
                                for (int k = 0; k < itemData.propertyList.Count; k++)
                                {
                                    if (itemData.propertyList[k].paramName == "Distance")
                                    {
                                        item.DefineProperty("Z_Distance", GetTranslator().GetParamType(itemData.propertyList[k].valueType), itemData.propertyList[k].value);
                                        break;
                                    }
                                }
                            }
                            if (list[j].paramName == "Z_MoveCurve")
                            {
                                for (int k = 0; k < itemData.propertyList.Count; k++)
                                {
                                    if (itemData.propertyList[k].paramName == "MoveCurve")
                                    {
                                        item.DefineProperty("Z_MoveCurve", GetTranslator().GetParamType(itemData.propertyList[k].valueType), itemData.propertyList[k].value);
                                        break;
                                    }
                                }
                            }
                        }
                    }
                    // The stored list is replaced by GetFinalPropertyList's result, built from the
                    // stored properties and the event's own ones, and every entry of that result
                    // is then defined on the event.
                    itemData.propertyList = GetFinalPropertyList(itemData.propertyList, item.GetProperties());
                    for (int j = 0; j < itemData.propertyList.Count; j++)
                    {

                        SerializePropertyVo property = itemData.propertyList[j];
                        // The handler runs before DefineProperty, so any change it makes to the
                        // property or its value is what gets applied.
                        if(updatePropertyHandler != null)
                        {
                            updatePropertyHandler(property, GetTranslator());
                        }
                        item.DefineProperty(property.paramName, GetTranslator().GetParamType(property.valueType), property.value);
                    }
                }
                
                // Keyed by name for link lookup. With duplicate names the later event replaces the
                // earlier one in this map, so links resolve to the last one, while both stay in
                // eventList.
                itemDic[item.eventName] = item;
                eventList.Add(item);
            }
            // This pass relies on eventList[i] having come from eventDataList[i], which holds
            // because the first pass adds exactly one event per record, in order.
            for (int i = 0; i < eventList.Count; i++)
            {
                //定义节点
                BaseEvent item = eventList[i];
                // The names of the params this event defines; a stored link param whose name is
                // not among them is dropped below.
                List<SerializeParamVo> defineList = GetPackList(item.GetDefinedParams());
                Dictionary<string, SerializeParamVo> paramDic = new Dictionary<string, SerializeParamVo>();
                for (int k = 0; k < defineList.Count; k++)
                {
                    paramDic[defineList[k].paramName] = defineList[k];
                }
                SerializeEventVo itemData = eventDataList[i];
                if (itemData.nextEventList != null)
                {
                    for (int j = 0; j < itemData.nextEventList.Count; j++)
                    {
                        //初始化子节点参数
                        SerializeNextEventVo nextEvent = itemData.nextEventList[j];
                        BaseEvent baseEvent = null;
                        // One ParamPack is built per stored link entry and shared by every target
                        // event that entry lists.
                        ParamPack param = new ParamPack();
                        param.fold = nextEvent.fold;
                        param.foldTriggerEvent = nextEvent.foldTriggerEvents;
                        for (int k = 0; k < nextEvent.paramList.Count; k++)
                        {
                            SerializeParamVo p = nextEvent.paramList[k];
                            SerializeParamVo itemParam = null;
                            // Only the name is checked against the event's definitions; type,
                            // operation and value all come from the stored entry.
                            if (paramDic.TryGetValue(p.paramName, out itemParam))
                            {
                                param.SetParamItem((ParamType)p.paramType, p.paramName, (ParamOperation)p.operation, GetTranslator().GetParamType(p.valueType), p.value);
                            }
                        }
                        for (int k = 0; k < nextEvent.nextEvents.Count; k++)
                        {
                            // Target names that match no loaded event are skipped with no error.
                            if (itemDic.TryGetValue(nextEvent.nextEvents[k], out baseEvent))
                            {
                                item.AddEvent(param, baseEvent);
                            }
                        }
                    }
                }
            }
        }
        return eventList;
    }

    /// <summary>
    /// Reads the raw records in a fixed order: the event count, then per event the flags fold,
    /// foldTriggerParams, foldProperties and isShow, the name, type id, event id, the property
    /// count and properties, then the link count and links. Returns an empty list for a null
    /// reader. This order has to match the bytes exactly, or every later field is misread.
    /// </summary>
    protected List<SerializeEventVo> LoadFromReader(BytesReader reader)
    {
        List<SerializeEventVo> eventDataList = new List<SerializeEventVo>();
        if (reader != null)
        {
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
                itemData.propertyList = new List<SerializePropertyVo>();
                List<SerializePropertyVo> propertyDataList = itemData.propertyList;
                for (int j = 0; j < propertyCount; j++)
                {
                    SerializePropertyVo property = new SerializePropertyVo();
                    propertyDataList.Add(property);
                    property.paramName = reader.ReadString();
                    property.valueType = reader.ReadInt();
                    // The value's encoding depends on valueType, so the type id has to be read
                    // before the value.
                    property.value = GetTranslator().GetTypeData(property.valueType, reader);
                }
                int nextEventCount = reader.ReadInt();
                itemData.nextEventList = new List<SerializeNextEventVo>();
                for (int j = 0; j < nextEventCount; j++)
                {
                    SerializeNextEventVo nextEvent = new SerializeNextEventVo();
                    itemData.nextEventList.Add(nextEvent);
                    nextEvent.fold = reader.ReadBoolean();
                    nextEvent.foldTriggerEvents = reader.ReadBoolean();
                    // Each link entry holds two fold flags, its param list, then a count and that
                    // many target event names.
                    nextEvent.paramList = ReadParams(reader);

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
    /// Reads a count, then per param its type, name, operation, value type id and the
    /// translator-decoded value, in that order.
    /// </summary>
    protected List<SerializeParamVo> ReadParams(BytesReader reader)
    {
        List<SerializeParamVo> paramDataList = new List<SerializeParamVo>();
        int paramNum = reader.ReadInt();
        for (int k = 0; k < paramNum; k++)
        {
            SerializeParamVo param = new SerializeParamVo();
            paramDataList.Add(param);
            param.paramType = reader.ReadInt();
            param.paramName = reader.ReadString();
            param.operation = reader.ReadInt();
            param.valueType = reader.ReadInt();
            param.value = GetTranslator().GetTypeData(param.valueType, reader);
        }
        return paramDataList;
    }
}
