/*
 * Reads skill event data stored in the "008" binary layout and rebuilds it as linked BaseEvent
 * objects. LoadFromReader walks the byte stream into plain serialize records, and ReadParams reads
 * each link's parameter block. LoadFromBytes then turns those records into events in two passes:
 * the first creates each event and applies its stored properties, and the second wires links
 * between events by name. One translator decodes every typed value and maps stored type ids back
 * to runtime types, so it must match the layout of the data being read.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class SkillDataVersion008 : SkillDataVersionBase
{
	private const string VERSION = "008";

	/// <summary>
	/// Set once by the constructor; every value read and every type-id lookup in this reader goes
	/// through it.
	/// </summary>
	protected TypeTranslatorBase typeTranslator;

	public SkillDataVersion008(TypeTranslatorBase translator)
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
	/// Returns one event per stored record, in stored order, or an empty list when the reader is
	/// null. When updatePropertyHandler is given, it sees each property record just before the
	/// record is applied and may change it.
	/// </summary>
	public override List<BaseEvent> LoadFromBytes(BytesReader reader, Action<SerializePropertyVo, TypeTranslatorBase> updatePropertyHandler)
	{
		List<BaseEvent> result = new List<BaseEvent>();
		Dictionary<string, BaseEvent> eventsByName = new Dictionary<string, BaseEvent>();
		List<SerializeEventVo> list = LoadFromReader(reader);
		if (list != null)
		{
			for (int i = 0; i < list.Count; i++)
			{
				SerializeEventVo serializeEventVo = list[i];
				BaseEvent baseEvent = SkillEventFactory.CreateItem((SkillEventTypeDefine)serializeEventVo.eventItemType);
				baseEvent.fold = serializeEventVo.fold;
				baseEvent.foldTriggerParams = serializeEventVo.foldTriggerParams;
				baseEvent.foldProperties = serializeEventVo.foldProperties;
				baseEvent.isShow = serializeEventVo.isShow;
				baseEvent.eventName = serializeEventVo.eventName;
				baseEvent.eventItemType = (SkillEventTypeDefine)serializeEventVo.eventItemType;
				baseEvent.eventId = serializeEventVo.eventId;
				if (serializeEventVo.propertyList != null)
				{
					// Keeps only the stored properties whose names the new event still declares,
					// in the event's declared order. Example: stored [speed, range, old] against
					// declared [range, speed] gives [range, speed].
					serializeEventVo.propertyList = GetFinalPropertyList(serializeEventVo.propertyList, baseEvent.GetProperties());
					for (int j = 0; j < serializeEventVo.propertyList.Count; j++)
					{
						SerializePropertyVo serializePropertyVo = serializeEventVo.propertyList[j];
						if (updatePropertyHandler != null)
						{
							updatePropertyHandler(serializePropertyVo, GetTranslator());
						}
						baseEvent.DefineProperty(serializePropertyVo.paramName, GetTranslator().GetParamType(serializePropertyVo.valueType), serializePropertyVo.value);
					}
				}
				// A later record with the same name replaces an earlier one here, so links to a
				// repeated name resolve to the last event that has it.
				eventsByName[baseEvent.eventName] = baseEvent;
				result.Add(baseEvent);
			}
			// Links are resolved only after every event exists, so a link may point to an event
			// stored later in the data. Index k lines up in result and list because the first pass
			// adds exactly one event per record.
			for (int k = 0; k < result.Count; k++)
			{
				BaseEvent baseEvent2 = result[k];
				List<SerializeParamVo> packList = GetPackList(baseEvent2.GetDefinedParams());
				Dictionary<string, SerializeParamVo> definedParams = new Dictionary<string, SerializeParamVo>();
				for (int l = 0; l < packList.Count; l++)
				{
					definedParams[packList[l].paramName] = packList[l];
				}
				SerializeEventVo serializeEventVo2 = list[k];
				if (serializeEventVo2.nextEventList != null)
				{
					for (int m = 0; m < serializeEventVo2.nextEventList.Count; m++)
					{
						SerializeNextEventVo serializeNextEventVo = serializeEventVo2.nextEventList[m];
						BaseEvent nextEvent = null;
						ParamPack paramPack = new ParamPack();
						paramPack.fold = serializeNextEventVo.fold;
						paramPack.foldTriggerEvent = serializeNextEventVo.foldTriggerEvents;
						for (int n = 0; n < serializeNextEventVo.paramList.Count; n++)
						{
							SerializeParamVo serializeParamVo = serializeNextEventVo.paramList[n];
							SerializeParamVo definedParam = null;
							// A link parameter is kept only if the source event defines a
							// parameter with the same name; the others are dropped without notice.
							if (definedParams.TryGetValue(serializeParamVo.paramName, out definedParam))
							{
								paramPack.SetParamItem((ParamType)serializeParamVo.paramType, serializeParamVo.paramName, (ParamOperation)serializeParamVo.operation, GetTranslator().GetParamType(serializeParamVo.valueType), serializeParamVo.value);
							}
						}
						for (int t = 0; t < serializeNextEventVo.nextEvents.Count; t++)
						{
							// Target names that match no event are skipped, and every matched
							// target shares the same ParamPack instance.
							if (eventsByName.TryGetValue(serializeNextEventVo.nextEvents[t], out nextEvent))
							{
								baseEvent2.AddEvent(paramPack, nextEvent);
							}
						}
					}
				}
			}
		}
		return result;
	}

	/// <summary>
	/// The read order is the byte layout. Each event has four flags, a name, a type and an id, then
	/// a counted property block and a counted link block. Each link has two flags, a parameter
	/// block and a counted list of target names. Reading any field out of order misaligns
	/// everything after it.
	/// </summary>
	protected List<SerializeEventVo> LoadFromReader(BytesReader reader)
	{
		List<SerializeEventVo> list = new List<SerializeEventVo>();
		if (reader != null)
		{
			int eventCount = reader.ReadInt();
			for (int i = 0; i < eventCount; i++)
			{
				SerializeEventVo serializeEventVo = new SerializeEventVo();
				list.Add(serializeEventVo);
				serializeEventVo.fold = reader.ReadBoolean();
				serializeEventVo.foldTriggerParams = reader.ReadBoolean();
				serializeEventVo.foldProperties = reader.ReadBoolean();
				serializeEventVo.isShow = reader.ReadBoolean();
				serializeEventVo.eventName = reader.ReadString();
				serializeEventVo.eventItemType = reader.ReadInt();
				serializeEventVo.eventId = reader.ReadInt();
				int propertyCount = reader.ReadInt();
				serializeEventVo.propertyList = new List<SerializePropertyVo>();
				List<SerializePropertyVo> propertyList = serializeEventVo.propertyList;
				for (int j = 0; j < propertyCount; j++)
				{
					SerializePropertyVo serializePropertyVo = new SerializePropertyVo();
					propertyList.Add(serializePropertyVo);
					serializePropertyVo.paramName = reader.ReadString();
					serializePropertyVo.valueType = reader.ReadInt();
					serializePropertyVo.value = GetTranslator().GetTypeData(serializePropertyVo.valueType, reader);
				}
				int linkCount = reader.ReadInt();
				serializeEventVo.nextEventList = new List<SerializeNextEventVo>();
				for (int k = 0; k < linkCount; k++)
				{
					SerializeNextEventVo serializeNextEventVo = new SerializeNextEventVo();
					serializeEventVo.nextEventList.Add(serializeNextEventVo);
					serializeNextEventVo.fold = reader.ReadBoolean();
					serializeNextEventVo.foldTriggerEvents = reader.ReadBoolean();
					serializeNextEventVo.paramList = ReadParams(reader);
					int targetCount = reader.ReadInt();
					for (int l = 0; l < targetCount; l++)
					{
						serializeNextEventVo.nextEvents.Add(reader.ReadString());
					}
				}
			}
		}
		return list;
	}

	/// <summary>
	/// Each parameter is stored as a type, a name, an operation and a value type id, followed by a
	/// value whose encoding depends on that id.
	/// </summary>
	protected List<SerializeParamVo> ReadParams(BytesReader reader)
	{
		List<SerializeParamVo> list = new List<SerializeParamVo>();
		int paramCount = reader.ReadInt();
		for (int i = 0; i < paramCount; i++)
		{
			SerializeParamVo serializeParamVo = new SerializeParamVo();
			list.Add(serializeParamVo);
			serializeParamVo.paramType = reader.ReadInt();
			serializeParamVo.paramName = reader.ReadString();
			serializeParamVo.operation = reader.ReadInt();
			serializeParamVo.valueType = reader.ReadInt();
			serializeParamVo.value = GetTranslator().GetTypeData(serializeParamVo.valueType, reader);
		}
		return list;
	}
}
