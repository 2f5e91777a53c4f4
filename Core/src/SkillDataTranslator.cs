/*
 * Converts a skill's event graph between editor BaseEvent objects and a versioned byte format.
 * Writing first flattens each event into a SerializeEventVo record holding its properties, trigger
 * parameter groups and successor names. It then streams those records through a BytesWriter,
 * encoding each value with the translator that the version reader for "008" supplies. Reading
 * takes the version string from the front of the bytes, lets the matching version reader rebuild
 * the events, and then prunes every event not reachable from the root event. The writer, event
 * list and reachability map are instance fields reused by every call, so each call clears them
 * before use.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
/**
 * 技能数据（里边是技能事件列表）与psd技能DataBytes数据的翻译器。
 * 
 * 逻辑上，只有系统的SkillDataTranslator有正确的Getinstance方法。
 * 
 * 系统的数据是唯一的，编辑器中的数据有另外两种形式：1）解析成具体类型的List<BaseEvent>数据；2）直接用的二进制
 * 
 * 本类和他的类型转化器，可以处理这些数据的转化。
 * 
 * 1)解析系统数据成编辑器的具体数据：
 *  List<BaseEvent> events = SkillDataTranslator.Getinstance().ReadBytes(  skillDataBytes);
 * 
 * 2)把编辑器的数据解析成系统的数据：
 * 	byte[] bytes = SkillDataTranslator.Getinstance().GetBytes(baseRootEvent, finalList);
 * 
 * 
 **/
public class SkillDataTranslator
{
	/// <summary>
	/// 请运行时设定此回调。获取asset的路径，写入数据时使用。
	/// </summary>
	private static Func<UnityEngine.Object,string> getAssetPath;
	/// <summary>
	/// Installs the callback passed to every GetTypeDataBytes call while writing, where object
	/// values are turned into asset paths; it stays null until set.
	/// </summary>
	public static void SetGetAssetPathHandler(Func<UnityEngine.Object,string> func)
	{
		getAssetPath = func;
	}
	
	private TypeTranslatorBase translator;

	/// <summary>
	/// Shared by all instances; maps a version string to the reader that loads that format and
	/// supplies its type translator.
	/// </summary>
	protected static  VersionManager versionManager = new VersionManager();
	private BytesWriter writer = new BytesWriter();

	private List<BaseEvent> events = new List<BaseEvent>();
	/// <summary>
	/// Set of events reached during pruning in CheckList; only the keys matter, and the value
	/// stored is always true.
	/// </summary>
	private Dictionary<BaseEvent,bool> containsEvents = new Dictionary<BaseEvent, bool>();
	private static SkillDataTranslator instance = null;
	/**
	 * 返回单例
	 * */
	public static SkillDataTranslator Getinstance()
	{
		// Created lazily on the first call, then the same instance is returned to every caller.
		if (instance == null)
		{
			instance = new SkillDataTranslator();
		}
		return instance;

	}
	/**
	 * 把状态机数据翻译为bytes数据，便于存储
	 * */
	public byte[] GetBytes(RootEvent rootEvent, List<BaseEvent> allEvents)
	{
		// The root event is placed first, so it is always record 0 in the output, followed by
		// allEvents in their given order.
		writer.Clear();
		events.Clear();
		events.Add(rootEvent);
		events.AddRange(allEvents);
		WriteEvent(writer, events);
		return writer.GetBytes();
	}

	/// <summary>
	/// Builds one SerializeEventVo per event in list order, then writes them all; with a null list
	/// nothing is written, not even the version header.
	/// </summary>
	private void WriteEvent(BytesWriter writer, List<BaseEvent> events)
	{
		List<SerializeEventVo> finalList = new List<SerializeEventVo>();
		if (events != null)
		{
			for (int i = 0; i < events.Count; i++)
			{
				SerializeEventVo eventVo = new SerializeEventVo();
				finalList.Add(eventVo);
				BaseEvent evt = events[i];
				eventVo.fold = evt.fold;
				eventVo.foldTriggerParams = evt.foldTriggerParams;
				eventVo.foldProperties = evt.foldProperties;
				eventVo.isShow = evt.isShow;
				eventVo.eventName = evt.eventName;
				eventVo.eventItemType = (int)evt.eventItemType;
				eventVo.eventId = evt.eventId;
				// Properties and successors are converted into value records here, before any
				// bytes are written; successors are kept only by event name.
				eventVo.propertyList = GetPropertiesList(evt.GetProperties());
				eventVo.nextEventList = GetNextEventList(evt.GetNextEvents());
				
				
			}
			WriteFinalList(writer,finalList);
		}
	}
	
	/// <summary>
	/// Returns the cached translator if one is set, otherwise the one supplied by the "008" version
	/// reader, or null if that reader is missing.
	/// </summary>
	protected TypeTranslatorBase GetTranslator()
	{
		if (this.translator == null)
		{
			SkillDataVersionBase reader = versionManager.GetReader("008");
			if (reader != null)
			{
				return reader.GetTranslator();
			}
		}
		return this.translator;
	}

	/// <summary>
	/// Stream layout: version string, event count, then for each event its three fold flags,
	/// isShow, name, item type and id, a counted list of properties (name, type id, byte length,
	/// bytes) and a counted list of successor groups (fold flags, trigger parameters, counted
	/// successor names).
	/// </summary>
	private void WriteFinalList(BytesWriter writer,List<SerializeEventVo> finalList)
	{
		if (finalList != null)
		{
			writer.WriteData("008");//版本号，3个数
			writer.WriteData(finalList.Count);//事件数量
			for (int i = 0; i < finalList.Count; i++)
			{
				SerializeEventVo eventVo = finalList[i];
				writer.WriteData(eventVo.fold);
				writer.WriteData(eventVo.foldTriggerParams);
				writer.WriteData(eventVo.foldProperties);
				writer.WriteData(eventVo.isShow);
				writer.WriteData(eventVo.eventName);
				writer.WriteData(eventVo.eventItemType);
				writer.WriteData(eventVo.eventId);


				//属性数量
				writer.WriteData(eventVo.propertyList.Count);
				//属性
				List<SerializePropertyVo> propertyList = eventVo.propertyList;
				for (int j = 0; j<propertyList.Count;j++)
				{
					SerializePropertyVo propertyVo = propertyList[j];
					writer.WriteData(propertyVo.paramName);
					writer.WriteData(propertyVo.valueType);
					byte[] bytes = GetTranslator().GetTypeDataBytes(propertyVo.valueType, propertyVo.value, getAssetPath);
					
					// The length is written before the bytes, so the size of each value is known
					// before its data.
					writer.WriteData(bytes.Length);//这个数据的长度
					writer.WriteData(bytes);//存数据
				}
				//下一个事件的数量
				writer.WriteData(eventVo.nextEventList.Count);
				//下一个事件
				List<SerializeNextEventVo> nextEventList = eventVo.nextEventList;
				for (int j = 0; j < nextEventList.Count; j++)
				{
					SerializeNextEventVo nextEventVo = nextEventList[j];
					writer.WriteData(nextEventVo.fold);
					writer.WriteData(nextEventVo.foldTriggerEvents);
					WriteParams(writer, nextEventVo.paramList);
					writer.WriteData(nextEventVo.nextEvents.Count);
					for (int k = 0; k < nextEventVo.nextEvents.Count; k++)
					{
						writer.WriteData(nextEventVo.nextEvents[k]);
					}
				}
			}
		}
	}
	
	/// <summary>
	/// Writes a count and then, for each parameter, its type, name, operation index, value type id,
	/// byte length and bytes, in that order.
	/// </summary>
	private void WriteParams(BytesWriter writer, List<SerializeParamVo> paramList)
	{
		//触发参数数量
		writer.WriteData(paramList.Count);
		//触发参数
		for (int i = 0; i < paramList.Count; i++)
		{
			SerializeParamVo paramVo = paramList[i];
			writer.WriteData(paramVo.paramType);
			writer.WriteData(paramVo.paramName);
			writer.WriteData(paramVo.operation);//第几个操作，大于等于，小于等于，等，不等
			writer.WriteData(paramVo.valueType);
			byte[] bytes = GetTranslator().GetTypeDataBytes(paramVo.valueType, paramVo.value, getAssetPath);
			
			writer.WriteData(bytes.Length);//这个数据的长度
			writer.WriteData(bytes);//存数据
		}
	}
	
	/// <summary>
	/// Flattens a trigger ParamPack into one record per value pair across all of its items, and
	/// each record also carries its item's type; a null pack yields an empty list.
	/// </summary>
	private List<SerializeParamVo> GetPackList(ParamPack pack)
	{
		List<SerializeParamVo> list = new List<SerializeParamVo>();
		if (pack != null)
		{
			List<ParamItem> paramItems = pack.GetParamItems();
			for (int i = 0; i < paramItems.Count; i++)
			{
				ParamItem item = paramItems[i];
				//遍历其中的每个触发事件
				foreach (var item2 in item.valuesDic)
				{
					SerializeParamVo vo = new SerializeParamVo();
					list.Add(vo);
					vo.paramType = (int)item.type;
					ValuePair valuePair = item2.Value;
					vo.paramName = valuePair.name;
					vo.operation = (int)valuePair.operation;
					vo.valueType = GetTranslator().GetParamTypeId(valuePair.valueType);
					vo.value = valuePair.value;
				}
			}
		}

		return list;	
	}
	
	/// <summary>
	/// Same flattening as GetPackList but for properties, so no param type or operation is kept.
	/// </summary>
	private List<SerializePropertyVo> GetPropertiesList(ParamPack pack)
	{
		List<SerializePropertyVo> list = new List<SerializePropertyVo>();
		if (pack != null)
		{
			List<ParamItem> paramItems = pack.GetParamItems();
			for (int i = 0; i < paramItems.Count; i++)
			{
				ParamItem item = paramItems[i];
				//遍历其中的每个属性
				foreach (var item2 in item.valuesDic)
				{
					SerializePropertyVo vo = new SerializePropertyVo();
					list.Add(vo);
					ValuePair valuePair = item2.Value;
					vo.paramName = valuePair.name;
					vo.valueType = GetTranslator().GetParamTypeId(valuePair.valueType);
					vo.value = valuePair.value;
				}
			}
		}
		
		return list;		
	}
	
	/// <summary>
	/// Produces one record per trigger pack in dictionary enumeration order; each record lists its
	/// successors by eventName, not by reference.
	/// </summary>
	private List<SerializeNextEventVo> GetNextEventList(Dictionary<ParamPack, List<BaseEvent>> nextEvents)
	{
		List<SerializeNextEventVo> list = new List<SerializeNextEventVo>();
		if (nextEvents != null)
		{
			foreach (var item in nextEvents)
			{
				SerializeNextEventVo vo = new SerializeNextEventVo();
				list.Add(vo);
				vo.fold = item.Key.fold;
				vo.foldTriggerEvents = item.Key.foldTriggerEvent;
				vo.paramList = GetPackList(item.Key);
				for (int i = 0; i < item.Value.Count; i++)
				{
					vo.nextEvents.Add(item.Value[i].eventName);
				}
			}
		}
		return list;		
	}
	/**
	 * 读取数据
	 * */
	public List<BaseEvent> ReadBytes(byte[] bytes)
	{
		// Same as the two-argument overload with no property update callback.
		return ReadBytes(bytes,null);
	}
	
	/// <summary>
	/// The first string in the bytes selects the version reader; an unknown version gives an empty
	/// list rather than null, and the optional handler is passed straight to that reader.
	/// </summary>
	public List<BaseEvent> ReadBytes(byte[] bytes,Action<SerializePropertyVo, TypeTranslatorBase> updatePropertyHandler)
	{
		BytesReader reader = new BytesReader(bytes);
		string version = reader.ReadString();
		SkillDataVersionBase readerReader = versionManager.GetReader(version);
		List<BaseEvent> eventList =null;
		if (readerReader != null)
		{
			 eventList =  readerReader.LoadFromBytes(reader,updatePropertyHandler);
			// Drops the events that are not reachable from the root before the list is returned.
			CheckList(eventList);
		}
		else
		{
			eventList = new List<BaseEvent>();
		}
		reader = null;
		return eventList;

	}

	/// <summary>
	/// Marks the first root event, its successors whose name equals its StartEvent property, and
	/// everything reachable below any root successor, then removes unmarked events walking
	/// backwards so RemoveAt keeps the remaining indexes valid. If the list has no root event,
	/// nothing is marked and every event is removed.
	/// </summary>
	private void CheckList(List<BaseEvent> eventList)
	{
		if (eventList != null)
		{
			containsEvents.Clear();
			for (int j = 0; j < eventList.Count; j++)
			{
				if (eventList[j].eventItemType == SkillEventTypeDefine.RootEvent)
				{
					string firstEvents = eventList[j].GetProperty("StartEvent") as string;
					containsEvents[eventList[j]] = true;
					Dictionary<ParamPack, List<BaseEvent>> nexts = eventList[j].GetNextEvents();
					if (nexts != null )
					{
						foreach (var item in nexts)
						{
							for (int i = 0; i < item.Value.Count; i++)
							{
								if (firstEvents == item.Value[i].eventName)
								{
									containsEvents[item.Value[i]] = true;
								}
								// Descendants are marked even when this successor itself is not;
								// for example, root → A (the StartEvent) and B, with B → C, keeps
								// root, A and C and drops B.
								CheckNextEvens(item.Value[i]);
							}
						}
					}
					break;
				}
			}

			if (eventList.Count > 0)
			{
				for (int i = eventList.Count-1; i >=0 ; i--)
				{
					if (!containsEvents.ContainsKey(eventList[i]))
					{
						//这是不需要的事件
						eventList.RemoveAt(i);
					}
				}
			}
		}
		
	}

	/// <summary>
	/// Recursive; events already marked are not visited again, so cycles in the graph end.
	/// </summary>
	private void CheckNextEvens(BaseEvent baseEvent)
	{
		Dictionary<ParamPack, List<BaseEvent>> nexts = baseEvent.GetNextEvents();
		if (nexts != null )
		{
			foreach (var item in nexts)
			{
				for (int i = 0; i < item.Value.Count; i++)
				{
					if (containsEvents.ContainsKey(item.Value[i]))
					{
						continue;
					}
					containsEvents[item.Value[i]] = true;
					CheckNextEvens(item.Value[i]);
				}
			}
		}
	}
}
