/*
 * Rebuilds skill events and the links between them from a byte stream. LoadFromReader parses the
 * stream into SerializeEventVo records, with ReadParams reading each parameter list and the
 * injected translator decoding each typed value. LoadFromBytes then creates and fills one event
 * per record. After that it links the events by name through ParamPack objects, each of which also
 * carries the group's two fold flags. The translator handed to the constructor must be the one
 * whose type ids the stream was written with.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

/// <summary>
/// 	技能数据	-	版本-004
/// 	增加了增加触发参数包的选项
/// </summary>
public class SkillDataVersion004 : SkillDataVersionBase
{
	private const string VERSION = "004";

	/// <summary>
	/// Assigned by the constructor and exposed through GetTranslator; all value decoding and
	/// type-id lookups go through it.
	/// </summary>
	protected TypeTranslatorBase typeTranslator;

	public SkillDataVersion004(TypeTranslatorBase translator)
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
	/// Produces the events in stream order, or an empty list for a null reader. The optional
	/// handler gets each merged property and the translator just before DefineProperty, so edits it
	/// makes to the record take effect.
	/// </summary>
	public override List<BaseEvent> LoadFromBytes(BytesReader reader, Action<SerializePropertyVo, TypeTranslatorBase> updatePropertyHandler)
	{
		List<BaseEvent> lsEvents = new List<BaseEvent>();
		// Name lookup for linking; a repeated event name keeps only the last event here, though
		// every event stays in lsEvents.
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
					// Move actions copy stored Distance and MoveCurve values into Z_Distance and
					// Z_MoveCurve, but only for names the event's current properties contain; e.g.
					// a stored MoveCurve fills Z_MoveCurve with the same curve.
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

					// Merges the stored properties with the event's own property set first, and
					// the loop below defines the result.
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
			
			// Linking waits until every event is built, so forward references by name resolve.
			// lsEvents[i] pairs with lsEventVo[i] because the first pass adds one event per
			// record.
			for (int i = 0; i < lsEvents.Count; i++)
			{
				BaseEvent baseEvent = lsEvents[i];
				List<SerializeParamVo> lsDefinedPram = GetPackList(baseEvent.GetDefinedParams());
				
				// Built from the event's defined parameters; stored pack entries not named here
				// are left out of the pack.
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
                        // A single pack per group, carrying the group's fold flags, is attached to
                        // every event the group names.
                        ParamPack pack = new ParamPack();

                        pack.fold = nextEventVo.fold;
                        pack.foldTriggerEvent = nextEventVo.foldTriggerEvents;
						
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
							// Unknown target names are ignored.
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
	/// Expects an int event count; for each event, four flags, name, type id, event id, then an int
	/// property count with name, value type id and decoded value per property. Next comes an int
	/// group count. Each group holds two fold flags, a parameter list and an int count of target
	/// names. Any change here must mirror the writer's order.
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

                    nextEventVo.fold = reader.ReadBoolean();
                    nextEventVo.foldTriggerEvents = reader.ReadBoolean();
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
	/// Each parameter is read as type, name, operation, value type id, then the value decoded by
	/// the translator for that value type, after a leading int count.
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
