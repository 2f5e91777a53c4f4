/*
 * Numbers serializable parameter types from 1 upward and encodes or decodes their values as bytes.
 * Construction registers every type through RegisterParamType, which fills a type-to-id and an
 * id-to-type dictionary for GetParamTypeId and GetParamType. GetTypeData decodes a value from a
 * BytesReader after an int length. GetTypeDataBytes encodes a value into one reused BytesWriter.
 * The two methods share a per-type field order that must stay identical on both sides.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

/// <summary>
/// 类型翻译器 版本-003
/// 类型序号不能改动了
/// </summary>
public class TypeTranslator003 : TypeTranslatorBase
{
	/// <summary>
	/// Most recent id; starting at 0 means ids begin at 1 and 0 is left to signal an unknown type.
	/// </summary>
	private int count = 0;
	private Dictionary<Type, int> typeDic = new Dictionary<Type, int>();
	/// <summary>
	/// Looked up by both conversion methods to find which branch handles an id.
	/// </summary>
	private Dictionary<int, Type> idDic = new Dictionary<int, Type>();
	/// <summary>
	/// One writer reused across calls; GetTypeDataBytes clears it each time.
	/// </summary>
	private BytesWriter writer = new BytesWriter();

	public TypeTranslator003()
	{
		// Registration order fixes each type's id and those ids are saved in data, so the sequence
		// must not change. For example, int gets 1, Vector3 4, AnimationCurve 7, Color 14 and
		// EffectComponent 19; new types can only be appended.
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
	/// Returns 0 when the type is not registered, since id keeps its default.
	/// </summary>
	public override int GetParamTypeId(Type type)
	{
		int id = 0;
		typeDic.TryGetValue(type, out id);
		return id;
	}

	/// <summary>
	/// Returns null when no type has this id.
	/// </summary>
	public override Type GetParamType(int id)
	{
		Type type = null;
		idDic.TryGetValue(id, out type);
		return type;
	}

	/// <summary>
	/// count rises before use, so ids start at 1. Registering a type again would give it a fresh id
	/// in typeDic and leave its earlier id still pointing to it in idDic.
	/// </summary>
	protected void RegisterParamType(Type type)
	{
		count++;
		idDic[count] = type;
		typeDic[type] = count;
	}

	/// <summary>
	/// An int length comes first; a value is read only when that length is positive and the id is
	/// known, otherwise the result is null. The first matching check decides how much of the stream
	/// is consumed.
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

				// Unity object types decode into a SerializeObjectVo carrying the saved hash code
				// and name rather than the object itself.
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
					// Layout is pre-wrap mode, post-wrap mode, key count, then value, time,
					// tangent mode, out tangent and in tangent for each key; zero keys give an
					// empty curve.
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

				
				// Enums are read as ints and cast to their type.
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
					// Must read fields in the same order the AreaCheckVo branch of
					// GetTypeDataBytes writes them.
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
	/// Passes no path function, so Unity objects fall back to their name.
	/// </summary>
	public override byte[] GetTypeDataBytes(int id, object value)
	{
		return GetTypeDataBytes(id, value, null);
	}

	/// <summary>
	/// Resets the shared writer, writes the value in the layout GetTypeData expects for this id's
	/// type, and returns the writer's bytes; nothing is written for an unknown id.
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
				// A null or non-Unity value adds nothing here. Otherwise the hash code is written,
				// followed by the path from getPathFunc. The name is written instead when there is
				// no function, the path is empty, or the path has a .unity extension, so a path
				// ending Arena.unity yields the object's name.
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
				
				// A null key array still writes a count of 0, keeping the reader's key loop
				// aligned.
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
				// Enum values are stored as ints to match the casts in GetTypeData.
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
