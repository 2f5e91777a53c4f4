/*
 * Turns a byte stream of skill events into linked BaseEvent objects. LoadFromBytes calls
 * LoadFromReader, which reads the raw stream into SerializeEventVo records using ReadParams and
 * the injected type translator. A first pass then builds one event per record and defines its
 * properties. A second pass wires each event to its following events through parameter packs. The
 * constructor's translator decodes every stored value and maps type ids back to types, so it must
 * match the one that wrote the bytes.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

/// <summary>
/// 	技能数据	-	版本-003
/// </summary>
public class SkillDataVersion003 : SkillDataVersionBase
{
	private const string VERSION = "003";

	/// <summary>
	/// Set once by the constructor and returned by GetTranslator, which every decode and type
	/// lookup below goes through.
	/// </summary>
	protected TypeTranslatorBase typeTranslator;

	public SkillDataVersion003(TypeTranslatorBase translator)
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
	/// Returns one event per stored record, in stream order; a null reader gives an empty list. If
	/// a handler is given, it receives each merged property before the event defines it, so any
	/// change it makes to the record is what gets defined.
	/// </summary>
	public override List<BaseEvent> LoadFromBytes(BytesReader reader, Action<SerializePropertyVo, TypeTranslatorBase> updatePropertyHandler)
	{
		List<BaseEvent> lsEvents = new List<BaseEvent>();
		// Used to resolve links by name; when two records share a name, the later one wins here
		// while both stay in the list.
		Dictionary<string, BaseEvent> dicEvents = new Dictionary<string, BaseEvent>();
		
		List<SerializeEventVo> lsEventVo = LoadFromReader(reader);
		if (lsEventVo != null)
		{
			SerializeEventVo vo;
			for (int i = 0; i < lsEventVo.Count; i++)
			{
				vo = lsEventVo[i];
				BaseEvent baseEvent = null;
				
				baseEvent = SkillEventFactory.CreateItem((SkillEventTypeDefine)vo.eventItemType);
				baseEvent.fold = vo.fold;
                baseEvent.foldTriggerParams = vo.foldTriggerParams;
				baseEvent.foldProperties = vo.foldProperties;
				baseEvent.isShow = vo.isShow;
				baseEvent.eventName = vo.eventName;
				baseEvent.eventItemType = (SkillEventTypeDefine)vo.eventItemType;
				baseEvent.eventId = vo.eventId;

				if (vo.propertyList != null)
				{
					// For move actions, a stored Distance or MoveCurve value is copied into
					// Z_Distance or Z_MoveCurve when the event's current property set has that
					// name; e.g. a stored Distance of 5 defines Z_Distance as 5.
					if (vo.eventItemType == (int)SkillEventTypeDefine.MoveAction)
					{
						List<SerializePropertyVo> curProperties = GetPropertiesList(baseEvent.GetProperties());
						for (int cur = 0; cur < curProperties.Count; cur++)
						{
							if (curProperties[cur].paramName == "Z_Distance")
							{
								for (int k = 0; k < vo.propertyList.Count ; k++)
								{
									if (vo.propertyList[k].paramName == "Distance")
									{
										baseEvent.DefineProperty("Z_Distance", GetTranslator().GetParamType(vo.propertyList[k].valueType), vo.propertyList[k].value);
										break;
									}
								}
							}
							if (curProperties[cur].paramName == "Z_MoveCurve")
							{
								for (int k = 0; k < vo.propertyList.Count ; k++)
								{
									if (vo.propertyList[k].paramName == "MoveCurve")
									{
										baseEvent.DefineProperty("Z_MoveCurve", GetTranslator().GetParamType(vo.propertyList[k].valueType), vo.propertyList[k].value);
										break;
									}
								}
							}
						}
					}

					// Merges the stored list with the event's own property set before each entry
					// is defined.
					vo.propertyList = GetFinalPropertyList(vo.propertyList, baseEvent.GetProperties());
					for (int j = 0; j < vo.propertyList.Count; j++)					{

						SerializePropertyVo propertyVo = vo.propertyList[j];

						if (updatePropertyHandler != null)
						{
							updatePropertyHandler(propertyVo, GetTranslator());
						}

						baseEvent.DefineProperty(propertyVo.paramName, GetTranslator().GetParamType(propertyVo.valueType), propertyVo.value);
					}
				}
				
				dicEvents[baseEvent.eventName] = baseEvent;
				lsEvents.Add(baseEvent);
			}
			
			// Runs only after every event exists, so a link may name an event that comes later in
			// the stream. Index i lines up with lsEventVo because the first pass adds exactly one
			// event per record, in order.
			for (int i = 0; i < lsEvents.Count; i++)
			{
				BaseEvent baseEvent = lsEvents[i];
				List<SerializeParamVo> lsDefinedPram = GetPackList(baseEvent.GetDefinedParams());
				
				// Holds the names this event defines; a stored pack parameter whose name is
				// missing here is dropped from the pack.
				Dictionary<string, SerializeParamVo> dicTempParams = new Dictionary<string, SerializeParamVo>();
				for (int j = 0; j < lsDefinedPram.Count; j++)
				{
					dicTempParams[lsDefinedPram[j].paramName] = lsDefinedPram[j];
				}

				
				vo = lsEventVo[i];
				if (vo.nextEventList != null)
				{
					//先添加 静态参数包
					for (int j = 0; j < vo.nextEventList.Count; j++)
					{
						SerializeNextEventVo nextEventVo = vo.nextEventList[j];
                        // One pack per stored group, shared by every following event that the
                        // group names.
                        ParamPack pack = new ParamPack();

						for (int k = 0; k < nextEventVo.paramList.Count; k++)
						{
							SerializeParamVo pramVo = nextEventVo.paramList[k];
							SerializeParamVo paramTempVo = null;
							if (dicTempParams.TryGetValue(pramVo.paramName, out paramTempVo))
							{
								pack.SetParamItem((ParamType)pramVo.paramType, pramVo.paramName, (ParamOperation)pramVo.operation, GetTranslator().GetParamType(pramVo.valueType), pramVo.value);
							}
						}
						
						for (int k = 0; k < nextEventVo.nextEvents.Count; k++)
						{
							BaseEvent nexEvent = null;
							// Names that match no loaded event are skipped without error.
							if (dicEvents.TryGetValue(nextEventVo.nextEvents[k], out nexEvent))
							{
								baseEvent.AddEvent(pack, nexEvent);
							}
						}
					}
				}
			}
		}
		
		return lsEvents;
	}

	/// <summary>
	/// Stream layout: an int event count, then for each event four flags, name, type id, event id,
	/// an int property count with each property's name, value type id and decoded value, then an
	/// int group count. Each group is a parameter list followed by an int name count and the names.
	/// The order must match the writer field for field.
	/// </summary>
	protected List<SerializeEventVo> LoadFromReader(BytesReader reader)
	{
		List<SerializeEventVo> lsEventVo = new List<SerializeEventVo>();
		
		if (reader != null)
		{
			int eventLength = reader.ReadInt();

			for (int i = 0; i < eventLength; i++)
			{
				SerializeEventVo eventVo = new SerializeEventVo();
				lsEventVo.Add(eventVo);
				
				eventVo.fold = reader.ReadBoolean();
                eventVo.foldTriggerParams = reader.ReadBoolean();
				eventVo.foldProperties = reader.ReadBoolean();
				eventVo.isShow = reader.ReadBoolean();
				eventVo.eventName = reader.ReadString();
				eventVo.eventItemType = reader.ReadInt();
				eventVo.eventId = reader.ReadInt();
				
				int propertyCount = reader.ReadInt();
				eventVo.propertyList = new List<SerializePropertyVo>();
				
				List<SerializePropertyVo> lsProperty = eventVo.propertyList;
				for (int j = 0; j < propertyCount; j++)
				{
					SerializePropertyVo propertyVo = new SerializePropertyVo();
					
					lsProperty.Add(propertyVo);
					
					propertyVo.paramName = reader.ReadString ();
					propertyVo.valueType = reader.ReadInt();
					propertyVo.value = GetTranslator().GetTypeData(propertyVo.valueType, reader);
				}
				
				int nextEventCount = reader.ReadInt();
				eventVo.nextEventList = new List<SerializeNextEventVo>();
				
				for (int j = 0; j < nextEventCount; j++)
				{
					SerializeNextEventVo nextEventVo = new SerializeNextEventVo();
                    eventVo.nextEventList.Add(nextEventVo);
					
					nextEventVo.paramList = ReadParams (reader);
					int nextNameCount = reader.ReadInt();
					for (int k = 0; k < nextNameCount; k++)
					{
						string name = reader.ReadString();
						nextEventVo.nextEvents.Add(name);
					}
				}
			}
		}
		
		return lsEventVo;
	}

	/// <summary>
	/// Reads an int count, then for each parameter its type, name, operation, value type id and a
	/// value decoded for that value type.
	/// </summary>
	protected List<SerializeParamVo> ReadParams (BytesReader reader)
	{
		List<SerializeParamVo> lsDefinedPram = new List<SerializeParamVo>();

		int defineParamCount = reader.ReadInt();

		for (int j = 0; j < defineParamCount; j++)
		{
			SerializeParamVo paramVo = new SerializeParamVo();
			lsDefinedPram.Add(paramVo);
			
			paramVo.paramType = reader.ReadInt();
			paramVo.paramName = reader.ReadString();
			paramVo.operation = reader.ReadInt();
			paramVo.valueType = reader.ReadInt();
			paramVo.value = GetTranslator().GetTypeData(paramVo.valueType, reader);
		}
		return lsDefinedPram;
	}
}
