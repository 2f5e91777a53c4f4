/// <summary>
/// Version007
/// </summary>
using System;
using System.Collections.Generic;

public class SkillDataVersion007 : SkillDataVersionBase
{
    private const string VERSION = "007";

    protected TypeTranslatorBase typeTranslator;

    public SkillDataVersion007(TypeTranslatorBase translator)
    {
        this.typeTranslator = translator;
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
    /// 从字节中加载组装事件
    /// </summary>
    public override List<BaseEvent> LoadFromBytes(BytesReader reader, Action<SerializePropertyVo, TypeTranslatorBase> updatePropertyHandler)
    {
        // Builds the events in two passes over the decoded records. The first pass creates one
        // event per record and indexes it by name. The second pass links each event to its
        // successors by looking names up in that index, so a link may point at an event that comes
        // later in the stream.
        List<BaseEvent> list = new List<BaseEvent>();
        // If two records share a name, the later one overwrites the earlier here. Links by that
        // name then resolve to the last such event, while both events stay in the returned list.
        Dictionary<string, BaseEvent> eventNameMap = new Dictionary<string, BaseEvent>();

        List<SerializeEventVo> voList = LoadFromReader(reader);
        //创建事件名映射
        if (voList != null)
        {
            for (int i = 0; i < voList.Count; i++)
            {
                SerializeEventVo eventVo = voList[i];
                BaseEvent eventItem = null;

                // The stored int is cast to SkillEventTypeDefine and the factory picks the
                // concrete event class. The flags, name, type and id below are then copied
                // straight from the record.
                eventItem = SkillEventFactory.CreateItem((SkillEventTypeDefine)eventVo.eventItemType);

                eventItem.fold = eventVo.fold;
                eventItem.foldTriggerParams = eventVo.foldTriggerParams;
                eventItem.foldProperties = eventVo.foldProperties;
                eventItem.isShow = eventVo.isShow;
                eventItem.eventName = eventVo.eventName;
                eventItem.eventItemType = (SkillEventTypeDefine)eventVo.eventItemType;
                eventItem.eventId = eventVo.eventId;

                if (eventVo.propertyList != null)
                {
                    // The stored list is replaced by what GetFinalPropertyList returns for it and
                    // the event's own GetProperties(), and only that result is applied below.
                    eventVo.propertyList = GetFinalPropertyList(eventVo.propertyList, eventItem.GetProperties());

                    for (int j = 0; j < eventVo.propertyList.Count; j++)
                    {
                        SerializePropertyVo proVo = eventVo.propertyList[j];
                        // The optional callback gets each property record and the translator
                        // before DefineProperty reads paramName, valueType and value. Any change
                        // it makes to the record is therefore what gets defined.
                        if (updatePropertyHandler != null)
                        {
                            updatePropertyHandler(proVo, GetTranslator());
                        }
                        // valueType holds the translator's integer type id, which is turned back
                        // into a Type here.
                        eventItem.DefineProperty(proVo.paramName, GetTranslator().GetParamType(proVo.valueType), proVo.value);
                    }
                }

                eventNameMap[eventItem.eventName] = eventItem;
                list.Add(eventItem);
            }

            //创建Event与Event之间的对应关系
            for (int i = 0; i < list.Count; i++)
            {
                // list[i] and voList[i] describe the same record, because the first pass adds
                // exactly one event per record, in record order.
                BaseEvent eventItem = list[i];

                // Indexes the event's own defined params by name; if a name repeats, the last
                // entry wins. It is used only to test whether a stored param name still exists on
                // the event.
                List<SerializeParamVo> pList = GetPackList(eventItem.GetDefinedParams());
                Dictionary<string, SerializeParamVo> pMap = new Dictionary<string, SerializeParamVo>();
                for (int j = 0; j < pList.Count; j++)
                {
                    pMap[pList[j].paramName] = pList[j];
                }

                SerializeEventVo eventVo = voList[i];
                if (eventVo.nextEventList != null)
                {
                    for (int j = 0; j < eventVo.nextEventList.Count; j++)
                    {
                        SerializeNextEventVo nextEventVo = eventVo.nextEventList[j];

                        BaseEvent nextEvent = null;
                        // One pack is built per successor entry, and the same instance is handed
                        // to every event named in that entry.
                        ParamPack pack = new ParamPack();
                        pack.fold = nextEventVo.fold;
                        pack.foldTriggerEvent = nextEventVo.foldTriggerEvents;
                        for (int k = 0; k < nextEventVo.paramList.Count; k++)
                        {
                            SerializeParamVo paramVo = nextEventVo.paramList[k];

                            SerializeParamVo findParamVo = null;
                            // A stored param whose name the event no longer defines is dropped.
                            // The value set comes from the stored record; findParamVo only
                            // confirms the name.
                            if (pMap.TryGetValue(paramVo.paramName, out findParamVo))
                            {
                                pack.SetParamItem((ParamType)paramVo.paramType, paramVo.paramName, (ParamOperation)paramVo.operation, GetTranslator().GetParamType(paramVo.valueType), paramVo.value);
                            }
                        }

                        for (int k = 0; k < nextEventVo.nextEvents.Count; k++)
                        {
                            // Names with no matching event are skipped without error, so that link
                            // is simply absent.
                            if (eventNameMap.TryGetValue(nextEventVo.nextEvents[k], out nextEvent))
                            {
                                eventItem.AddEvent(pack, nextEvent);
                            }
                        }
                    }
                }
            }
        }

        return list;
    }

    /// <summary>
    /// Decodes the raw record stream positionally, so the reads must keep exactly the order the
    /// writer used. A null reader gives an empty list. Each event is laid out as: four booleans
    /// (fold, foldTriggerParams, foldProperties, isShow), name string, type int, id int, then a
    /// property count and the properties, then a successor count and the successors.
    /// </summary>
    protected List<SerializeEventVo> LoadFromReader(BytesReader reader)
    {
        List<SerializeEventVo> voList = new List<SerializeEventVo>();
        if (reader != null)
        {
            // A count of zero or less yields no records.
            int count = reader.ReadInt();
            for (int i = 0; i < count; i++)
            {
                SerializeEventVo vo = new SerializeEventVo();
                voList.Add(vo);

                vo.fold = reader.ReadBoolean();
                vo.foldTriggerParams = reader.ReadBoolean();
                vo.foldProperties = reader.ReadBoolean();
                vo.isShow = reader.ReadBoolean();
                vo.eventName = reader.ReadString();
                vo.eventItemType = reader.ReadInt();
                vo.eventId = reader.ReadInt();

                int pCount = reader.ReadInt();
                vo.propertyList = new List<SerializePropertyVo>();
                List<SerializePropertyVo> propertyList = vo.propertyList;
                for (int j = 0; j < pCount; j++)
                {
                    SerializePropertyVo proVo = new SerializePropertyVo();
                    propertyList.Add(proVo);

                    proVo.paramName = reader.ReadString();
                    proVo.valueType = reader.ReadInt();
                    // The translator consumes the bytes of one value for this type id and returns
                    // it boxed.
                    proVo.value = GetTranslator().GetTypeData(proVo.valueType, reader);
                }

                //读取有关连的Event的信息
                int nextCount = reader.ReadInt();
                vo.nextEventList = new List<SerializeNextEventVo>();
                for (int j = 0; j < nextCount; j++)
                {
                    SerializeNextEventVo nextEventVo = new SerializeNextEventVo();
                    vo.nextEventList.Add(nextEventVo);

                    // Each successor entry holds two booleans and its condition params, then a
                    // count followed by that many target event names.
                    nextEventVo.fold = reader.ReadBoolean();
                    nextEventVo.foldTriggerEvents = reader.ReadBoolean();

                    nextEventVo.paramList = ReadParams(reader);

                    int eventCount = reader.ReadInt();
                    for (int k = 0; k < eventCount; k++)
                    {
                        nextEventVo.nextEvents.Add(reader.ReadString());
                    }
                }
            }
        }

        return voList;
    }

    /// <summary>
    /// Reads a count, then for each param its kind int, name string, operation int and value-type
    /// int, followed by the value decoded for that value type. LoadFromBytes later casts the ints
    /// to ParamType and ParamOperation.
    /// </summary>
    protected List<SerializeParamVo> ReadParams(BytesReader reader)
    {
        List<SerializeParamVo> voList = new List<SerializeParamVo>();
        int count = reader.ReadInt();
        for (int i = 0; i < count; i++)
        {
            SerializeParamVo vo = new SerializeParamVo();
            voList.Add(vo);

            vo.paramType = reader.ReadInt();
            vo.paramName = reader.ReadString();
            vo.operation = reader.ReadInt();
            vo.valueType = reader.ReadInt();
            vo.value = GetTranslator().GetTypeData(vo.valueType, reader);
        }

        return voList;
    }
}
