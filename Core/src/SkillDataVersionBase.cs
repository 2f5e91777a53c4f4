/*
 * Shared base for versioned skill-data readers. Subclasses supply the version string, the type
 * translator and the byte parsing, while the helpers here match stored records against what a live
 * ParamPack declares. GetPackList and GetPropertiesList flatten a pack's items into serialize
 * records, converting each runtime type to an id through the subclass's translator.
 * GetFinalParamList and GetFinalPropertyList then use those flattened lists to filter and order
 * the stored records.
 */
using UnityEngine;
using System;
using Mono.Data.Sqlite;
using System.Collections.Generic;

public abstract class SkillDataVersionBase
{
	protected SkillDataVersionBase()
	{
	}

	public abstract List<BaseEvent> LoadFromBytes(BytesReader reader, Action<SerializePropertyVo, TypeTranslatorBase> updatePropertyHandler);

	public abstract string GetVertion();

	public abstract TypeTranslatorBase GetTranslator();

	/// <summary>
	/// Returns the stored records rather than the pack's, so stored values are kept, but only for
	/// names the pack defines and in pack order. If oldList repeats a name, the last one wins.
	/// Example: old [a, b, c] against pack [c, a, d] gives [c, a].
	/// </summary>
	protected List<SerializeParamVo> GetFinalParamList(List<SerializeParamVo> oldList, ParamPack newPack)
	{
		Dictionary<string, SerializeParamVo> dictionary = new Dictionary<string, SerializeParamVo>();
		for (int i = 0; i < oldList.Count; i++)
		{
			SerializeParamVo serializeParamVo = oldList[i];
			dictionary[serializeParamVo.paramName] = serializeParamVo;
		}
		List<SerializeParamVo> packList = GetPackList(newPack);
		List<SerializeParamVo> list = new List<SerializeParamVo>();
		for (int j = 0; j < packList.Count; j++)
		{
			SerializeParamVo serializeParamVo2 = packList[j];
			SerializeParamVo value = null;
			if (dictionary.TryGetValue(serializeParamVo2.paramName, out value))
			{
				list.Add(value);
			}
		}
		return list;
	}

	/// <summary>
	/// Works the same way as GetFinalParamList, but for property records.
	/// </summary>
	protected List<SerializePropertyVo> GetFinalPropertyList(List<SerializePropertyVo> oldList, ParamPack newPack)
	{
		Dictionary<string, SerializePropertyVo> dictionary = new Dictionary<string, SerializePropertyVo>();
		for (int i = 0; i < oldList.Count; i++)
		{
			SerializePropertyVo serializePropertyVo = oldList[i];
			dictionary[serializePropertyVo.paramName] = serializePropertyVo;
		}
		List<SerializePropertyVo> propertiesList = GetPropertiesList(newPack);
		List<SerializePropertyVo> list = new List<SerializePropertyVo>();
		for (int j = 0; j < propertiesList.Count; j++)
		{
			SerializePropertyVo serializePropertyVo2 = propertiesList[j];
			SerializePropertyVo value = null;
			if (dictionary.TryGetValue(serializePropertyVo2.paramName, out value))
			{
				list.Add(value);
			}
		}
		return list;
	}

	/// <summary>
	/// Produces one record per entry in each item's valuesDic and copies the item's type onto every
	/// entry; a null pack yields an empty list.
	/// </summary>
	protected List<SerializeParamVo> GetPackList(ParamPack pack)
	{
		List<SerializeParamVo> list = new List<SerializeParamVo>();
		if (pack != null)
		{
			List<ParamItem> paramItems = pack.GetParamItems();
			for (int i = 0; i < paramItems.Count; i++)
			{
				ParamItem paramItem = paramItems[i];
				foreach (var keyValuePair in paramItem.valuesDic)
				{
                    SerializeParamVo serializeParamVo = new SerializeParamVo();
                    list.Add(serializeParamVo);
                    serializeParamVo.paramType = (int)paramItem.type;
                    ValuePair value = keyValuePair.Value;
                    serializeParamVo.paramName = value.name;
                    serializeParamVo.operation = (int)value.operation;
                    serializeParamVo.valueType = GetTranslator().GetParamTypeId(value.valueType);
                    serializeParamVo.value = value.value;
                }
			}
		}
		return list;
	}

	/// <summary>
	/// Works like GetPackList but leaves out the parameter type and operation.
	/// </summary>
	protected List<SerializePropertyVo> GetPropertiesList(ParamPack pack)
	{
		List<SerializePropertyVo> list = new List<SerializePropertyVo>();
		if (pack != null)
		{
			List<ParamItem> paramItems = pack.GetParamItems();
			for (int i = 0; i < paramItems.Count; i++)
			{
				ParamItem paramItem = paramItems[i];
				foreach (var keyValuePair in paramItem.valuesDic)
				{
                    SerializePropertyVo serializePropertyVo = new SerializePropertyVo();
                    list.Add(serializePropertyVo);
                    ValuePair value = keyValuePair.Value;
                    serializePropertyVo.paramName = value.name;
                    serializePropertyVo.valueType = GetTranslator().GetParamTypeId(value.valueType);
                    serializePropertyVo.value = value.value;
                }
			}
		}
		return list;
	}
}
