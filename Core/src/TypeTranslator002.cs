/*
 * Gives each serializable parameter type a small integer id and converts values of those types to
 * and from bytes. The constructor registers the types in a fixed sequence, and RegisterParamType
 * numbers them from 1 into two dictionaries that GetParamTypeId and GetParamType read. GetTypeData
 * reads a length-prefixed value for an id from a BytesReader. GetTypeDataBytes writes a value
 * through one shared BytesWriter. Both dispatch on the registered type, so each type's field order
 * must match across the two methods.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

/// <summary>
/// 类型翻译器 版本-002
/// 类型序号不能改动了
/// </summary>
public class TypeTranslator002 : TypeTranslatorBase
{
	/// <summary>
	/// Last id handed out; it starts at 0, so the first type gets 1 and 0 never names a real type.
	/// </summary>
	private int count = 0;
	private Dictionary<Type, int> typeDic = new Dictionary<Type, int>();
	/// <summary>
	/// Id-to-type map that both conversion methods use to choose their branch.
	/// </summary>
	private Dictionary<int, Type> idDic = new Dictionary<int, Type>();
	/// <summary>
	/// Shared by every GetTypeDataBytes call, which clears it before writing.
	/// </summary>
	private BytesWriter writer = new BytesWriter();

	public TypeTranslator002()
	{
		// Ids come from this call order and end up in stored data, so nothing may be inserted or
		// moved. Here int is 1, float 2, string 3, Vector3 4, Boolean 5, and so on up to
		// EffectComponent at 19; a new type has to go at the end.
		RegisterParamType(typeof(int));

		RegisterParamType(typeof(float));

		RegisterParamType(typeof(string));

		RegisterParamType(typeof(Vector3));

		RegisterParamType(typeof(Boolean));


		RegisterParamType(typeof(TargetVo));

		RegisterParamType(typeof(AnimationCurve));


		RegisterParamType(typeof(EffectTargetType));

		RegisterParamType(typeof(SkillAnimationTag));

		RegisterParamType(typeof(MoveDirection));
		
		RegisterParamType(typeof(DamageType));
		
		RegisterParamType(typeof(CoordinateArea));
		
		RegisterParamType(typeof(TrackType));

		RegisterParamType(typeof(Color));

		RegisterParamType(typeof(MountPoint));
		
		RegisterParamType(typeof(AreaCheckVo));

		RegisterParamType(typeof(UnityEngine.Object));

		RegisterParamType(typeof(ModelComponent));
		
		RegisterParamType(typeof(EffectComponent));

	}

	/// <summary>
	/// An unregistered type gives 0, the default TryGetValue leaves in id.
	/// </summary>
	public override int GetParamTypeId(Type type)
	{
		int id = 0;
		typeDic.TryGetValue(type, out id);
		return id;
	}

	/// <summary>
	/// Gives null for an id that was never registered.
	/// </summary>
	public override Type GetParamType(int id)
	{
		Type type = null;
		idDic.TryGetValue(id, out type);
		return type;
	}

	/// <summary>
	/// Pre-increments, so the first call assigns 1. A type registered twice would get a new id in
	/// typeDic while its earlier id still maps to it in idDic.
	/// </summary>
	protected void RegisterParamType(Type type)
	{
		count++;
		idDic[count] = type;
		typeDic[type] = count;
	}

	/// <summary>
	/// Reads an int length first. It reads a value only if that length is above zero and the id is
	/// registered; otherwise it returns null. The checks run in order, and the first matching type
	/// decides how many bytes are consumed.
	/// </summary>
	public override object GetTypeData(int id, BytesReader reader)
	{
		int length = reader.ReadInt();
		
		if (length > 0)
		{
			Type type = null;
			if (idDic.TryGetValue(id, out type))
			{
				if (type == typeof(int))
				{
					return reader.ReadInt();
				}
				
				if (type == typeof(float))
				{
					return reader.ReadFloat();
				}

				if (type == typeof(bool))
				{
					return reader.ReadBoolean();
				}

				if (type == typeof(string))
				{
					return reader.ReadString();
				}

				if (type == typeof(Vector3))
				{
					return reader.ReadVector3();
				}
				
				if (type == typeof(Color))
				{
					return reader.ReadColor();
				}

				// Types derived from UnityEngine.Object return a SerializeObjectVo holding the
				// stored hash code and name, not a live object.
				if (type.IsSubclassOf(typeof(UnityEngine.Object)))
				{
					return new SerializeObjectVo() { hashCode = reader.ReadInt(), name = reader.ReadString() };
				}


				if (type == typeof(TargetVo))
				{
					return new TargetVo()
					{
						num = reader.ReadInt(),
						condition = (TargetCondition)reader.ReadInt(),
						type = (TargetType)reader.ReadInt(),

					};
				}

				if (type == typeof(AnimationCurve))
				{
					// After the two wrap modes and an int key count, each key is read as value,
					// time, tangent mode, out tangent, in tangent; a count of 0 leaves the curve
					// empty.
					AnimationCurve curve = new AnimationCurve();
					curve.preWrapMode = (WrapMode)reader.ReadInt();
					curve.postWrapMode = (WrapMode)reader.ReadInt();
					
					int keyLength = reader.ReadInt();
					if (keyLength > 0)
					{
						Keyframe keyframe;
						for (int i = 0; i < keyLength; i++)
						{
							keyframe = new Keyframe();
							keyframe.value = reader.ReadFloat();
							keyframe.time = reader.ReadFloat();
							keyframe.tangentMode = reader.ReadInt();
							keyframe.outTangent = reader.ReadFloat();
							keyframe.inTangent = reader.ReadFloat();
							
							curve.AddKey(keyframe);
						}
					}
					
					return curve;
				}

				
				// Enum types are stored as their int value and cast back here.
				if (type == typeof(EffectTargetType))
				{
					return (EffectTargetType)reader.ReadInt();
				}

				if (type == typeof(MoveDirection))
				{
					return (MoveDirection)reader.ReadInt();
				}
				
				if (type == typeof(DamageType))
				{
					return (DamageType)reader.ReadInt();
				}

				if (type == typeof(SkillAnimationTag))
				{
					return (SkillAnimationTag)reader.ReadInt();
				}

				
				if (type == typeof(CoordinateArea))
				{
					return (CoordinateArea)reader.ReadInt();
				}
				
				if (type == typeof(TrackType))
				{
					return (TrackType)reader.ReadInt();
				}

				if (type == typeof(MountPoint))
				{
					return (MountPoint)reader.ReadInt();
				}

				
				if (type == typeof(AreaCheckVo))
				{
					// Field order must match the AreaCheckVo branch of GetTypeDataBytes exactly.
					return new AreaCheckVo()
					{
						area = (AreaType)reader.ReadInt(),
						color = reader.ReadColor(),
						cubeOffPosition = reader.ReadVector3(),
						cubeSize = reader.ReadVector3(),
						sectorAngle = reader.ReadFloat(),
						sectorHeight = reader.ReadFloat(),
						sectorOffAngle = reader.ReadFloat(),
						sectorOffPosition = reader.ReadVector3(),
						sectorRadius = reader.ReadFloat(),
						sectorCleanRadius = reader.ReadFloat(),
					};
				}
			}
		}
		
		return null;
	}

	/// <summary>
	/// Uses no path function, so Unity objects are written under their name.
	/// </summary>
	public override byte[] GetTypeDataBytes(int id, object value)
	{
		return GetTypeDataBytes(id, value, null);
	}

	/// <summary>
	/// Clears the shared writer, writes the value in the layout GetTypeData reads for the id's
	/// type, and returns the writer's bytes. An unregistered id writes nothing.
	/// </summary>
	public override byte[] GetTypeDataBytes(int id, object value, Func<UnityEngine.Object, string> getPathFunc)
	{
		writer.Clear();
		
		Type type = null;
		if (idDic.TryGetValue(id, out type))
		{
			if (type == typeof(int))
			{
				writer.WriteData((int)value);
			}
			else if (type == typeof(float))
			{
				writer.WriteData((float)value);
			}
			else if (type == typeof(Boolean))
			{
				writer.WriteData((Boolean)value);

			}
			else if (type == typeof(string))
			{
				writer.WriteData((string)value);
			}
			else if (type == typeof(Vector3))
			{
				writer.WriteData((Vector3)value);
			}
			else if (type == typeof(Color))
			{
				writer.WriteData((Color)value);
			}
			else if (type.IsSubclassOf(typeof(UnityEngine.Object)))
			{
				// Writes nothing when the value is null or not a Unity object. Otherwise the hash
				// code comes first, then a string. The string is the path from getPathFunc, or the
				// object's name when no function is given, when the path is empty, or when it ends
				// in .unity; e.g. a path ending Level.unity is replaced by the name.
				UnityEngine.Object obj = value as UnityEngine.Object;
				if (obj != null)
				{
					writer.WriteData(obj.GetHashCode());
					string path = string.Empty;
					if (getPathFunc != null)
					{
						path = getPathFunc(obj);
						if (System.IO.Path.GetExtension(path) == ".unity")
						{
							path = obj.name;
						}
					}
					
					if (path != string.Empty)
					{
						writer.WriteData(path);
					}
					else
					{
						writer.WriteData(obj.name);
					}
				}
			}
			else if (type == typeof(TargetVo))
			{
				TargetVo target = value as TargetVo;
				
				writer.WriteData(target.num);
				writer.WriteData((int)target.condition);
				writer.WriteData((int)target.type);
			}
			else if (type == typeof(AnimationCurve))
			{
				AnimationCurve curve = value as AnimationCurve;
				writer.WriteData((int)curve.preWrapMode);
				writer.WriteData((int)curve.postWrapMode);
				
				// Null keys still write a count of 0, so the reader's key loop stays in step.
				if (curve.keys != null)
				{
					writer.WriteData(curve.keys.Length);
					Keyframe keyframe;
					for(int i=0;i<curve.keys.Length;i++)
					{
						keyframe = curve.keys[i];
						writer.WriteData(keyframe.value);
						writer.WriteData(keyframe.time);
						writer.WriteData(keyframe.tangentMode);
						writer.WriteData(keyframe.outTangent);
						writer.WriteData(keyframe.inTangent);
					}
				}
				else
				{
					writer.WriteData(0);
				}
			}
			else if (type == typeof(EffectTargetType))
			{
				// Enum values are written as ints, matching the casts in GetTypeData.
				writer.WriteData((int)value);
			}
			else if (type == typeof(MoveDirection))
			{
				writer.WriteData((int)value);
			}
			else if (type == typeof(DamageType))
			{
				writer.WriteData((int)value);
			}
			else if (type == typeof(SkillAnimationTag))
			{
				writer.WriteData((int)value);
			}
			else if (type == typeof(CoordinateArea))
			{
				writer.WriteData((int)value);
			}
			else if (type == typeof(TrackType))
			{
				writer.WriteData((int)value);
			}
			else if (type == typeof(MountPoint))
			{
				writer.WriteData((int)value);
			}
			else if (type == typeof(AreaCheckVo))
			{
				AreaCheckVo areaCheck = value as AreaCheckVo;
				
				writer.WriteData((int)areaCheck.area);
				writer.WriteData(areaCheck.color);
				writer.WriteData(areaCheck.cubeOffPosition);
				writer.WriteData(areaCheck.cubeSize);
				writer.WriteData(areaCheck.sectorAngle);
				writer.WriteData(areaCheck.sectorHeight);
				writer.WriteData(areaCheck.sectorOffAngle);
				writer.WriteData(areaCheck.sectorOffPosition);
				writer.WriteData(areaCheck.sectorRadius);
				writer.WriteData(areaCheck.sectorCleanRadius);
			}
		}

		return writer.GetBytes();
	}
}
