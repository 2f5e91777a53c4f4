/*
 * Assigns each of 32 types a fixed numeric id by registering them in order, and encodes or decodes
 * one value of a registered type with a BytesReader or the translator's own BytesWriter. The
 * constructor fills both id maps, and the other methods only read them. GetTypeData first reads a
 * presence int and then the payload. GetTypeDataBytes writes only the payload, so whoever saves a
 * value must write that int ahead of these bytes. For each type, the reader and the writer must
 * use the same field order, or every value after the first mismatch is misread.
 */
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
	/// <summary>
	/// Holds the last id handed out. After the constructor it equals the number of registered
	/// types, 32.
	/// </summary>
	private int count = 0;

	/// <summary>
	/// Maps a type to its id. idDic below is the reverse map. The two stay in step only while no
	/// type is registered twice.
	/// </summary>
	private Dictionary<System.Type, int> typeDic = new Dictionary<System.Type, int>();

	private Dictionary<int, System.Type> idDic = new Dictionary<int, System.Type>();

	/// <summary>
	/// One writer is kept per translator and reused by every GetTypeDataBytes call instead of being
	/// created per value.
	/// </summary>
	private BytesWriter writer = new BytesWriter();

	/// <summary>
	/// The order of the calls below sets the id table: for example, Vector3 is 4, Color is 14,
	/// UnityEngine.Object is 17, MoveToVo is 23 and WarnVo is 24.
	/// </summary>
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
        // On a miss, TryGetValue sets result to 0 anyway, so the initial value only makes the
        // default explicit.
        typeDic.TryGetValue(type, out result);
        return result;
    }

    public override System.Type GetParamType(int id)
    {
        System.Type result = null;
        // An unknown id, including 0, yields null. LoadFromBytes passes this result straight to
        // DefineProperty as the property type.
        idDic.TryGetValue(id, out result);
        return result;
    }

    /// <summary>
    /// The id is taken by incrementing before use, so the first registered type gets 1.
    /// </summary>
    protected void RegisterParamType(System.Type type)
    {
        count++;
        // Both maps are written together. If a type were registered twice, typeDic would keep only
        // the newer id, while idDic would map both ids to that type.
        idDic[count] = type;
        typeDic[type] = count;
    }

	public override object GetTypeData(int id, BytesReader reader)
	{
		// Each value is preceded by an int. Only when it is positive is a payload read. Otherwise
		// null is returned and nothing more is consumed.
		int present = reader.ReadInt();
		// A zero or negative int means no value was stored, and the result is null.
		if (present > 0)
		{
			System.Type storedType = null;
			// When an unknown id, or a registered type with no branch below, follows a positive
			// flag, its payload bytes are left unread. This shifts every read that follows.
			if (idDic.TryGetValue(id, out storedType))
			{
				// Each check compares the exact stored type. Enum and value types are therefore
				// matched only by their own registered id, never through a base type.
				if (storedType == typeof(int))
				{
					return reader.ReadInt();
				}
				if (storedType == typeof(float))
				{
					return reader.ReadFloat();
				}
				if (storedType == typeof(bool))
				{
					return reader.ReadBoolean();
				}
				if (storedType == typeof(string))
				{
					return reader.ReadString();
				}
				if (storedType == typeof(Vector3))
				{
					return reader.ReadVector3();
				}
				if (storedType == typeof(Color))
				{
					return reader.ReadColor();
				}
				// UnityEngine.Object is registered itself, but IsSubclassOf is false for the type
				// itself. A value with that exact type id therefore reaches no branch. Subclasses
				// are read as a hash and a name, not as a live object.
				if (storedType.IsSubclassOf(typeof(UnityEngine.Object)))
				{
					// Only a reference description is rebuilt. The hash comes first and then the
					// text, in the same order GetTypeDataBytes writes them.
					return new SerializeObjectVo
					{
						hashCode = reader.ReadInt(),
						name = reader.ReadString()
					};
				}
				if (storedType == typeof(TargetVo))
				{
					// Three ints are read in the order num, condition, type, matching the three
					// writes in GetTypeDataBytes.
					return new TargetVo
					{
						num = reader.ReadInt(),
						condition = (TargetCondition)reader.ReadInt(),
						type = (TargetType)reader.ReadInt()
					};
				}
				if (storedType == typeof(AnimationCurve))
				{
					return reader.ReadAnimationCurve();
				}
				if (storedType == typeof(EffectTargetType))
				{
					// Enums are stored as their int value. A number with no named member still
					// casts without error and yields an unnamed enum value.
					return (EffectTargetType)reader.ReadInt();
				}
				if (storedType == typeof(MoveDirection))
				{
					return (MoveDirection)reader.ReadInt();
				}
				if (storedType == typeof(DamageType))
				{
					return (DamageType)reader.ReadInt();
				}
				if (storedType == typeof(SkillAnimationTag))
				{
					return (SkillAnimationTag)reader.ReadInt();
				}
				if (storedType == typeof(CoordinateArea))
				{
					return (CoordinateArea)reader.ReadInt();
				}
				if (storedType == typeof(TrackType))
				{
					return (TrackType)reader.ReadInt();
				}
				if (storedType == typeof(MountPoint))
				{
					return (MountPoint)reader.ReadInt();
				}
				// The read order must match the write order in GetTypeDataBytes field for field.
				if (storedType == typeof(AreaCheckVo))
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
				if (storedType == typeof(MoveToVo))
				{
					// Fourteen fields are read in the exact order they are written in
					// GetTypeDataBytes. The two curves take as many bytes as ReadAnimationCurve
					// consumes.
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
				if (storedType == typeof(WarnVo))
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
				if (storedType == typeof(RotateDirection))
				{
					return (RotateDirection)reader.ReadInt();
				}
				if (storedType == typeof(ChangeType))
				{
					return (ChangeType)reader.ReadInt();
				}
				if (storedType == typeof(RotateType))
				{
					return (RotateType)reader.ReadInt();
				}
				if (storedType == typeof(Axis))
				{
					return (Axis)reader.ReadInt();
				}
				if (storedType == typeof(MountTarget))
				{
					return (MountTarget)reader.ReadInt();
				}
				if (storedType == typeof(ShakeTargetType))
				{
					return (ShakeTargetType)reader.ReadInt();
				}
				if (storedType == typeof(IgnoreRigidColliderType))
				{
					return (IgnoreRigidColliderType)reader.ReadInt();
				}
				if (storedType == typeof(UseTargetType))
				{
					return (UseTargetType)reader.ReadInt();
				}
				if (storedType == typeof(AttackModel))
				{
					return (AttackModel)reader.ReadInt();
				}
				if (storedType == typeof(SummonPositionType))
				{
					return (SummonPositionType)reader.ReadInt();
				}
				if (storedType == typeof(CampType))
				{
					return (CampType)reader.ReadInt();
				}
			}
		}
		// This is reached for an absent value, an unknown id, or a registered type that matched
		// none of the branches above.
		return null;
	}

	public override byte[] GetTypeDataBytes(int id, object value)
	{
		// Passing no path function means every UnityEngine.Object subclass is stored under its
		// name.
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
		System.Type storedType = null;
		// For an unknown id nothing is written after the Clear.
		if (idDic.TryGetValue(id, out storedType))
		{
			if (storedType == typeof(int))
			{
				// Each cast unboxes value, so the boxed value must be exactly that type. For
				// example, a boxed float passed with the int id throws InvalidCastException.
				writer.WriteData((int)value);
			}
			else if (storedType == typeof(float))
			{
				writer.WriteData((float)value);
			}
			else if (storedType == typeof(bool))
			{
				writer.WriteData((bool)value);
			}
			else if (storedType == typeof(string))
			{
				writer.WriteData((string)value);
			}
			else if (storedType == typeof(Vector3))
			{
				writer.WriteData((Vector3)value);
			}
			else if (storedType == typeof(Color))
			{
				writer.WriteData((Color)value);
			}
			else if (storedType.IsSubclassOf(typeof(UnityEngine.Object)))
			{
				// A value that is not a UnityEngine.Object also becomes null here, so it writes
				// nothing as well.
				UnityEngine.Object @object = value as UnityEngine.Object;
				// A null object writes nothing at all.
				if (@object != null)
				{
					// The hash is written before the text, which matches the hashCode-then-name
					// read in GetTypeData.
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
			else if (storedType == typeof(TargetVo))
			{
				// If value is null or of another type, targetVo is null, and reading num then
				// throws NullReferenceException.
				TargetVo targetVo = value as TargetVo;
				writer.WriteData(targetVo.num);
				writer.WriteData((int)targetVo.condition);
				writer.WriteData((int)targetVo.type);
			}
			else if (storedType == typeof(AnimationCurve))
			{
				AnimationCurve animationCurve = value as AnimationCurve;
				writer.WriteData(animationCurve);
			}
			else if (storedType == typeof(EffectTargetType))
			{
				// A boxed enum can be unboxed directly to int because int is its underlying type.
				// The value read back is cast to the enum type again in GetTypeData.
				writer.WriteData((int)value);
			}
			else if (storedType == typeof(MoveDirection))
			{
				writer.WriteData((int)value);
			}
			else if (storedType == typeof(DamageType))
			{
				writer.WriteData((int)value);
			}
			else if (storedType == typeof(ShakeTargetType))
			{
				writer.WriteData((int)value);
			}
			else if (storedType == typeof(IgnoreRigidColliderType))
			{
				writer.WriteData((int)value);
			}
			else if (storedType == typeof(UseTargetType))
			{
				writer.WriteData((int)value);
			}
			else if (storedType == typeof(SkillAnimationTag))
			{
				writer.WriteData((int)value);
			}
			else if (storedType == typeof(CoordinateArea))
			{
				writer.WriteData((int)value);
			}
			else if (storedType == typeof(TrackType))
			{
				writer.WriteData((int)value);
			}
			else if (storedType == typeof(MountPoint))
			{
				writer.WriteData((int)value);
			}
			else if (storedType == typeof(RotateDirection))
			{
				writer.WriteData((int)value);
			}
			else if (storedType == typeof(ChangeType))
			{
				writer.WriteData((int)value);
			}
			else if (storedType == typeof(Axis))
			{
				writer.WriteData((int)value);
			}
			else if (storedType == typeof(RotateType))
			{
				writer.WriteData((int)value);
			}
			else if (storedType == typeof(MountTarget))
			{
				writer.WriteData((int)value);
			}
			else if (storedType == typeof(AreaCheckVo))
			{
				AreaCheckVo areaCheckVo = value as AreaCheckVo;
				// The area enum is written as an int first, and the remaining nine fields follow
				// in the order the reader expects.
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
			else if (storedType == typeof(MoveToVo))
			{
				MoveToVo moveToVo = value as MoveToVo;
				// The type enum goes first as an int, then the direction, follow and position
				// groups, ending with the two curves.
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
			else if (storedType == typeof(WarnVo))
			{
				WarnVo warnVo = value as WarnVo;
				// These fourteen writes follow the WarnVo field order in GetTypeData. cubeSize is
				// written second, before cubeOffPosition, unlike in AreaCheckVo.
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
			else if (storedType == typeof(AttackModel))
			{
				// AttackModel, SummonPositionType and CampType are written as ints like the other
				// enums. Their ids are 30, 31 and 32.
				writer.WriteData((int)value);
			}
			else if (storedType == typeof(SummonPositionType))
			{
				writer.WriteData((int)value);
			}
			else if (storedType == typeof(CampType))
			{
				writer.WriteData((int)value);
			}
		}
		// The result holds only the payload written since the Clear at the start of this call.
		return writer.GetBytes();
	}
}
