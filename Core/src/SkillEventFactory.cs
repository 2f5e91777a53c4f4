/*
 * Creates BaseEvent instances by type through a registry filled from EventTypeDeclare attributes,
 * and clones events, including one held copied event used for pasting. Until InitEventTypes has
 * run, the registry is empty and CreateItem finds no registered type.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

public class SkillEventFactory
{
	public static BaseEvent copyedEvent = null;
	private static Dictionary<SkillEventTypeDefine, Type> m_eventType = new Dictionary<SkillEventTypeDefine, Type>();
	public static void InitEventTypes()
	{
		Assembly[] assemblys = AppDomain.CurrentDomain.GetAssemblies();

		foreach (var ass in assemblys)
		{
			Type[] types = ass.GetTypes();
			foreach (var t in types)
			{
				object[] objList = t.GetCustomAttributes(typeof(EventTypeDeclare), false);
				if (objList.Length > 0)
				{
					EventTypeDeclare ed = objList[0] as EventTypeDeclare;
					// When several types declare the same event type, the last one scanned
					// replaces the earlier ones.
					m_eventType[ed.EventType] = t;
				}
			}
		}
	}
	public static BaseEvent CreateItem(SkillEventTypeDefine type)
	{
		BaseEvent ret = null;
		if (m_eventType.ContainsKey(type))
		{			
			Type t = m_eventType[type];
			ret = System.Activator.CreateInstance(t) as BaseEvent;
		}
		else if (type == SkillEventTypeDefine.FromPaste)
		{				
			if (copyedEvent != null)
			{
				// Returns null when nothing has been copied.
				ret = CloneItem(copyedEvent);
			}
		}
		// A pasted clone keeps the type of the copied event instead of being set to FromPaste.
		if (ret != null && type != SkillEventTypeDefine.FromPaste)
		{
			ret.eventItemType = type;
		}
		return ret;						
	}
	public static BaseEvent CloneItem(BaseEvent item)
	{
		BaseEvent ret = CreateItem(item.eventItemType);
		item.Clone(ret);

		return ret;
	}
}
