/*
 * Abstract mapping between integer type ids and runtime types, plus reading and writing values of
 * a given type id as bytes.
 */
using UnityEngine;
using System;

public abstract class TypeTranslatorBase
{
	protected TypeTranslatorBase()
	{
	}

	public abstract int GetParamTypeId(Type type);

	public abstract Type GetParamType(int id);

	public abstract object GetTypeData(int id, BytesReader reader);

	public abstract byte[] GetTypeDataBytes(int id, object value);

	public abstract byte[] GetTypeDataBytes(int id, object value, Func<UnityEngine.Object, string> getPathFunc);
}
