using UnityEngine;
using System;
using System.IO;
using System.Collections.Generic;

/// <summary>
/// Type registry and value codec for format "008". Ids come from registration order, so int is 1,
/// float is 2 and CampType is 32. Reordering or inserting a type changes the meaning of stored ids.
/// </summary>
public class TypeTranslator008 : TypeTranslatorBase
{
	private int count = 0;

	private Dictionary<System.Type, int> typeDic = new Dictionary<System.Type, int>();

	private Dictionary<int, System.Type> idDic = new Dictionary<int, System.Type>();

	private BytesWriter writer = new BytesWriter();

	public TypeTranslator008()
	{
        RegisterParamType(typeof(int));
        RegisterParamType(typeof(float));
        RegisterParamType(typeof(string));
        RegisterParamType(typeof(Vector3));
        RegisterParamType(typeof(bool));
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
        RegisterParamType(typeof(RotateDirection));
        RegisterParamType(typeof(ChangeType));
        RegisterParamType(typeof(MountTarget));
        RegisterParamType(typeof(Axis));
        RegisterParamType(typeof(RotateType));
        RegisterParamType(typeof(MoveToVo));
        RegisterParamType(typeof(WarnVo));
        RegisterParamType(typeof(ModelComponent));
        RegisterParamType(typeof(EffectComponent));
        RegisterParamType(typeof(ShakeTargetType));
        RegisterParamType(typeof(IgnoreRigidColliderType));
        RegisterParamType(typeof(UseTargetType));
        RegisterParamType(typeof(AttackModel));
        RegisterParamType(typeof(SummonPositionType));
        RegisterParamType(typeof(CampType));
    }

    /// <summary>
    /// Returns 0 for an unregistered type. 0 is never assigned, because ids start at 1.
    /// </summary>
    public override int GetParamTypeId(System.Type type)
    {
        int result = 0;
        typeDic.TryGetValue(type, out result);
        return result;
    }

    public override System.Type GetParamType(int id)
    {
        System.Type result = null;
        idDic.TryGetValue(id, out result);
        return result;
    }

    /// <summary>
    /// The id is taken by incrementing before use, so the first registered type gets 1.
    /// </summary>
    protected void RegisterParamType(System.Type type)
    {
        count++;
        idDic[count] = type;
        typeDic[type] = count;
    }

	public override object GetTypeData(int id, BytesReader reader)
	{
		// Each value is preceded by an int. Only when it is positive is a payload read. Otherwise
		// null is returned and nothing more is consumed.
		int num = reader.ReadInt();
		if (num > 0)
		{
			System.Type value = null;
			// When an unknown id, or a registered type with no branch below, follows a positive
			// flag, its payload bytes are left unread. This shifts every read that follows.
			if (idDic.TryGetValue(id, out value))
			{
				if (value == typeof(int))
				{
					return reader.ReadInt();
				}
				if (value == typeof(float))
				{
					return reader.ReadFloat();
				}
				if (value == typeof(bool))
				{
					return reader.ReadBoolean();
				}
				if (value == typeof(string))
				{
					return reader.ReadString();
				}
				if (value == typeof(Vector3))
				{
					return reader.ReadVector3();
				}
				if (value == typeof(Color))
				{
					return reader.ReadColor();
				}
				// UnityEngine.Object is registered itself, but IsSubclassOf is false for the type
				// itself. A value with that exact type id therefore reaches no branch. Subclasses
				// are read as a hash and a name, not as a live object.
				if (value.IsSubclassOf(typeof(UnityEngine.Object)))
				{
					return new SerializeObjectVo
					{
						hashCode = reader.ReadInt(),
						name = reader.ReadString()
					};
				}
				if (value == typeof(TargetVo))
				{
					return new TargetVo
					{
						num = reader.ReadInt(),
						condition = (TargetCondition)reader.ReadInt(),
						type = (TargetType)reader.ReadInt()
					};
				}
				if (value == typeof(AnimationCurve))
				{
					return reader.ReadAnimationCurve();
				}
				if (value == typeof(EffectTargetType))
				{
					return (EffectTargetType)reader.ReadInt();
				}
				if (value == typeof(MoveDirection))
				{
					return (MoveDirection)reader.ReadInt();
				}
				if (value == typeof(DamageType))
				{
					return (DamageType)reader.ReadInt();
				}
				if (value == typeof(SkillAnimationTag))
				{
					return (SkillAnimationTag)reader.ReadInt();
				}
				if (value == typeof(CoordinateArea))
				{
					return (CoordinateArea)reader.ReadInt();
				}
				if (value == typeof(TrackType))
				{
					return (TrackType)reader.ReadInt();
				}
				if (value == typeof(MountPoint))
				{
					return (MountPoint)reader.ReadInt();
				}
				// The read order must match the write order in GetTypeDataBytes field for field.
				if (value == typeof(AreaCheckVo))
				{
					return new AreaCheckVo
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
						sectorCleanRadius = reader.ReadFloat()
					};
				}
				if (value == typeof(MoveToVo))
				{
					return new MoveToVo
					{
						type = (MoveToType)reader.ReadInt(),
						directionMove_OffPosition = reader.ReadVector3(),
						directionMove_Speed = reader.ReadFloat(),
						directionMove_Duration = reader.ReadFloat(),
						followTarget_OffPosition = reader.ReadVector3(),
						followTarget_Speed = reader.ReadFloat(),
						followTarget_Duration = reader.ReadFloat(),
						followTarget_AngleSpeed = reader.ReadFloat(),
						followTarget_FollowY = reader.ReadBoolean(),
						positionMove_OffPosition = reader.ReadVector3(),
						positionMove_Duration = reader.ReadFloat(),
						positionMove_DirecitonCurve = reader.ReadAnimationCurve(),
						positionMove_YDistance = reader.ReadFloat(),
						positionMove_YCurve = reader.ReadAnimationCurve()
					};
				}
				if (value == typeof(WarnVo))
				{
					// cubeSize is stored as a Vector2 here, unlike AreaCheckVo, which stores a
					// Vector3.
					return new WarnVo
					{
						area = (AreaType)reader.ReadInt(),
						cubeSize = reader.ReadVector2(),
						cubeOffPosition = reader.ReadVector3(),
						sectorRadius = reader.ReadFloat(),
						sectorCleanRadius = reader.ReadFloat(),
						sectorAngle = reader.ReadFloat(),
						sectorOffAngle = reader.ReadFloat(),
						sectorOffPosition = reader.ReadVector3(),
						mountPoint = (MountPoint)reader.ReadInt(),
						duration = reader.ReadFloat(),
						delayDuration = reader.ReadFloat(),
						warnIconCount = reader.ReadInt(),
						warnIconScale = reader.ReadFloat(),
						warnIconOffset = reader.ReadFloat()
					};
				}
				if (value == typeof(RotateDirection))
				{
					return (RotateDirection)reader.ReadInt();
				}
				if (value == typeof(ChangeType))
				{
					return (ChangeType)reader.ReadInt();
				}
				if (value == typeof(RotateType))
				{
					return (RotateType)reader.ReadInt();
				}
				if (value == typeof(Axis))
				{
					return (Axis)reader.ReadInt();
				}
				if (value == typeof(MountTarget))
				{
					return (MountTarget)reader.ReadInt();
				}
				if (value == typeof(ShakeTargetType))
				{
					return (ShakeTargetType)reader.ReadInt();
				}
				if (value == typeof(IgnoreRigidColliderType))
				{
					return (IgnoreRigidColliderType)reader.ReadInt();
				}
				if (value == typeof(UseTargetType))
				{
					return (UseTargetType)reader.ReadInt();
				}
				if (value == typeof(AttackModel))
				{
					return (AttackModel)reader.ReadInt();
				}
				if (value == typeof(SummonPositionType))
				{
					return (SummonPositionType)reader.ReadInt();
				}
				if (value == typeof(CampType))
				{
					return (CampType)reader.ReadInt();
				}
			}
		}
		return null;
	}

	public override byte[] GetTypeDataBytes(int id, object value)
	{
		return GetTypeDataBytes(id, value, null);
	}

	/// <summary>
	/// The shared writer is cleared on each call, so the returned bytes hold only this value. This
	/// makes the method non-reentrant.
	/// </summary>
	public override byte[] GetTypeDataBytes(int id, object value, Func<UnityEngine.Object, string> getPathFunc)
	{
		// The bytes do not include the leading int that GetTypeData reads first. That int must be
		// written by the caller.
		writer.Clear();
		System.Type value2 = null;
		if (idDic.TryGetValue(id, out value2))
		{
			if (value2 == typeof(int))
			{
				writer.WriteData((int)value);
			}
			else if (value2 == typeof(float))
			{
				writer.WriteData((float)value);
			}
			else if (value2 == typeof(bool))
			{
				writer.WriteData((bool)value);
			}
			else if (value2 == typeof(string))
			{
				writer.WriteData((string)value);
			}
			else if (value2 == typeof(Vector3))
			{
				writer.WriteData((Vector3)value);
			}
			else if (value2 == typeof(Color))
			{
				writer.WriteData((Color)value);
			}
			else if (value2.IsSubclassOf(typeof(UnityEngine.Object)))
			{
				UnityEngine.Object @object = value as UnityEngine.Object;
				// A null object writes nothing at all.
				if (@object != null)
				{
					writer.WriteData(@object.GetHashCode());
					string text = string.Empty;
					if (getPathFunc != null)
					{
						text = getPathFunc(@object);
						// A scene path is not a usable reference, so the object's name is used for
						// it instead.
						if (Path.GetExtension(text) == ".unity")
						{
							text = @object.name;
						}
					}
					// Falls back to the object name when no path function is given or it returns
					// an empty string.
					if (text != string.Empty)
					{
						writer.WriteData(text);
					}
					else
					{
						writer.WriteData(@object.name);
					}
				}
			}
			else if (value2 == typeof(TargetVo))
			{
				TargetVo targetVo = value as TargetVo;
				writer.WriteData(targetVo.num);
				writer.WriteData((int)targetVo.condition);
				writer.WriteData((int)targetVo.type);
			}
			else if (value2 == typeof(AnimationCurve))
			{
				AnimationCurve animationCurve = value as AnimationCurve;
				writer.WriteData(animationCurve);
			}
			else if (value2 == typeof(EffectTargetType))
			{
				writer.WriteData((int)value);
			}
			else if (value2 == typeof(MoveDirection))
			{
				writer.WriteData((int)value);
			}
			else if (value2 == typeof(DamageType))
			{
				writer.WriteData((int)value);
			}
			else if (value2 == typeof(ShakeTargetType))
			{
				writer.WriteData((int)value);
			}
			else if (value2 == typeof(IgnoreRigidColliderType))
			{
				writer.WriteData((int)value);
			}
			else if (value2 == typeof(UseTargetType))
			{
				writer.WriteData((int)value);
			}
			else if (value2 == typeof(SkillAnimationTag))
			{
				writer.WriteData((int)value);
			}
			else if (value2 == typeof(CoordinateArea))
			{
				writer.WriteData((int)value);
			}
			else if (value2 == typeof(TrackType))
			{
				writer.WriteData((int)value);
			}
			else if (value2 == typeof(MountPoint))
			{
				writer.WriteData((int)value);
			}
			else if (value2 == typeof(RotateDirection))
			{
				writer.WriteData((int)value);
			}
			else if (value2 == typeof(ChangeType))
			{
				writer.WriteData((int)value);
			}
			else if (value2 == typeof(Axis))
			{
				writer.WriteData((int)value);
			}
			else if (value2 == typeof(RotateType))
			{
				writer.WriteData((int)value);
			}
			else if (value2 == typeof(MountTarget))
			{
				writer.WriteData((int)value);
			}
			else if (value2 == typeof(AreaCheckVo))
			{
				AreaCheckVo areaCheckVo = value as AreaCheckVo;
				writer.WriteData((int)areaCheckVo.area);
				writer.WriteData(areaCheckVo.color);
				writer.WriteData(areaCheckVo.cubeOffPosition);
				writer.WriteData(areaCheckVo.cubeSize);
				writer.WriteData(areaCheckVo.sectorAngle);
				writer.WriteData(areaCheckVo.sectorHeight);
				writer.WriteData(areaCheckVo.sectorOffAngle);
				writer.WriteData(areaCheckVo.sectorOffPosition);
				writer.WriteData(areaCheckVo.sectorRadius);
				writer.WriteData(areaCheckVo.sectorCleanRadius);
			}
			else if (value2 == typeof(MoveToVo))
			{
				MoveToVo moveToVo = value as MoveToVo;
				writer.WriteData((int)moveToVo.type);
				writer.WriteData(moveToVo.directionMove_OffPosition);
				writer.WriteData(moveToVo.directionMove_Speed);
				writer.WriteData(moveToVo.directionMove_Duration);
				writer.WriteData(moveToVo.followTarget_OffPosition);
				writer.WriteData(moveToVo.followTarget_Speed);
				writer.WriteData(moveToVo.followTarget_Duration);
				writer.WriteData(moveToVo.followTarget_AngleSpeed);
				writer.WriteData(moveToVo.followTarget_FollowY);
				writer.WriteData(moveToVo.positionMove_OffPosition);
				writer.WriteData(moveToVo.positionMove_Duration);
				writer.WriteData(moveToVo.positionMove_DirecitonCurve);
				writer.WriteData(moveToVo.positionMove_YDistance);
				writer.WriteData(moveToVo.positionMove_YCurve);
			}
			else if (value2 == typeof(WarnVo))
			{
				WarnVo warnVo = value as WarnVo;
				writer.WriteData((int)warnVo.area);
				writer.WriteData(warnVo.cubeSize);
				writer.WriteData(warnVo.cubeOffPosition);
				writer.WriteData(warnVo.sectorRadius);
				writer.WriteData(warnVo.sectorCleanRadius);
				writer.WriteData(warnVo.sectorAngle);
				writer.WriteData(warnVo.sectorOffAngle);
				writer.WriteData(warnVo.sectorOffPosition);
				writer.WriteData((int)warnVo.mountPoint);
				writer.WriteData(warnVo.duration);
				writer.WriteData(warnVo.delayDuration);
				writer.WriteData(warnVo.warnIconCount);
				writer.WriteData(warnVo.warnIconScale);
				writer.WriteData(warnVo.warnIconOffset);
			}
			else if (value2 == typeof(AttackModel))
			{
				writer.WriteData((int)value);
			}
			else if (value2 == typeof(SummonPositionType))
			{
				writer.WriteData((int)value);
			}
			else if (value2 == typeof(CampType))
			{
				writer.WriteData((int)value);
			}
		}
		return writer.GetBytes();
	}
}
