/*
 * Keeps a two-way map between a fixed list of parameter types and small integer ids, and converts
 * values of those types to and from the byte stream. Ids come from registration order in the
 * constructor, counting from 1, and are what serialized data stores to say how a value is encoded.
 * GetTypeData expects an int presence flag before each value and dispatches on the id's type to a
 * matching read sequence. GetTypeDataBytes dispatches the same way but writes into one reused
 * BytesWriter. Values are decoded purely by position, so for every type the read and write
 * branches must list the fields in identical order.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Version007
/// 类型转换
/// </summary>
public class TypeTranslator007 : TypeTranslatorBase
{
    /// <summary>
    /// Running id counter; the first registration gets 1.
    /// </summary>
    private int count = 0;
    /// <summary>
    /// Looked up by GetParamTypeId. Filled only by RegisterParamType.
    /// </summary>
    private Dictionary<Type, int> typeDic = new Dictionary<Type, int>();
    /// <summary>
    /// Looked up to choose the read or write branch for an id. Filled only by RegisterParamType.
    /// </summary>
    private Dictionary<int, Type> idDic = new Dictionary<int, Type>();

    /// <summary>
    /// One writer reused by both GetTypeDataBytes overloads and reset at the start of each call.
    /// Calls on the same instance therefore cannot interleave.
    /// </summary>
    private BytesWriter writer = new BytesWriter();

    public TypeTranslator007()
        : base()
    {
        // Ids follow this order: int 1, float 2, string 3, Vector3 4, bool 5, and onward to
        // MoveToVo 23, WarnVo 24, ModelComponent 25, EffectComponent 26, ShakeTargetType 27,
        // IgnoreRigidColliderType 28, UseTargetType 29. Appending new types at the end leaves
        // every existing id unchanged, while inserting one shifts all ids after it.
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
        // WarnVo sits before ModelComponent and EffectComponent, which is why they take 25 and 26.
        RegisterParamType(typeof(WarnVo));
        RegisterParamType(typeof(ModelComponent));
        RegisterParamType(typeof(EffectComponent));
        // The last three registrations, getting ids 27 to 29.
        RegisterParamType(typeof(ShakeTargetType));
        RegisterParamType(typeof(IgnoreRigidColliderType));
        RegisterParamType(typeof(UseTargetType));
    }

    public override int GetParamTypeId(Type type)
    {
        // An unregistered type leaves temp at 0, a value no registration ever produces.
        int temp = 0; typeDic.TryGetValue(type, out temp); return temp;
    }

    public override Type GetParamType(int id)
    {
        // An unregistered id leaves temp null.
        Type temp = null; idDic.TryGetValue(id, out temp); return temp;
    }

    /// <summary>
    /// Writes both maps for the same id. A repeated type would keep its old id in idDic and get a
    /// new one in typeDic.
    /// </summary>
    protected void RegisterParamType(Type type)
    {
        count++;
        idDic[count] = type;
        typeDic[type] = count;
    }

    public override object GetTypeData(int id, BytesReader reader)
    {
        // Presence flag read before every value. If it is zero or less, no further bytes belong to
        // this value and the method returns null.
        int hasTypeData = reader.ReadInt();

        if (hasTypeData > 0)
        {
            // If the id is unknown or no branch below matches, only the flag has been consumed and
            // null is returned.
            Type type = null; if (idDic.TryGetValue(id, out type))
            {
                if (type == typeof(int))
                {
                    return reader.ReadInt();
                }
                else if (type == typeof(float))
                {
                    return reader.ReadFloat();
                }
                else if (type == typeof(bool))
                {
                    return reader.ReadBoolean();
                }
                else if (type == typeof(string))
                {
                    return reader.ReadString();
                }
                else if (type == typeof(Vector3))
                {
                    return reader.ReadVector3();
                }
                else if (type == typeof(Color))
                {
                    return reader.ReadColor();
                }
                else if (type.IsSubclassOf(typeof(UnityEngine.Object)))
                {
                    return new SerializeObjectVo() { hashCode = reader.ReadInt(), name = reader.ReadString() };
                }
                else if (type == typeof(TargetVo))
                {
                    // Initializer members are evaluated top to bottom, which sets the read order
                    // num, condition, type.
                    return new TargetVo()
                    {
                        num = reader.ReadInt(),
                        condition = (TargetCondition)reader.ReadInt(),
                        type = (TargetType)reader.ReadInt()
                    };
                }
                else if (type == typeof(AnimationCurve))
                {
                    return reader.ReadAnimationCurve();
                }
                else if (type == typeof(EffectTargetType))
                {
                    return (EffectTargetType)reader.ReadInt();
                }
                else if (type == typeof(MoveDirection))
                {
                    return (MoveDirection)reader.ReadInt();
                }
                else if (type == typeof(DamageType))
                {
                    return (DamageType)reader.ReadInt();
                }
                else if (type == typeof(ShakeTargetType))
                {
                    // Each branch tests an exact type, so the position of these three enum
                    // branches in the chain does not change which one runs.
                    return (ShakeTargetType)reader.ReadInt();
                }
                else if (type == typeof(IgnoreRigidColliderType))
                {
                    return (IgnoreRigidColliderType)reader.ReadInt();
                }
                else if (type == typeof(UseTargetType))
                {
                    return (UseTargetType)reader.ReadInt();
                }
                else if (type == typeof(SkillAnimationTag))
                {
                    return (SkillAnimationTag)reader.ReadInt();
                }
                else if (type == typeof(CoordinateArea))
                {
                    return (CoordinateArea)reader.ReadInt();
                }
                else if (type == typeof(TrackType))
                {
                    return (TrackType)reader.ReadInt();
                }
                else if (type == typeof(MountPoint))
                {
                    return (MountPoint)reader.ReadInt();
                }
                else if (type == typeof(AreaCheckVo))
                {
                    // Reads area as an int, color, two Vector3 cube fields, three sector floats, a
                    // Vector3 sector offset, then radius and clean radius, in writer order.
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
                else if (type == typeof(MoveToVo))
                {
                    // Every movement field is read regardless of the MoveToVo type, so the record
                    // length does not depend on the mode stored.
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
                        positionMove_OffPosition = reader.ReadVector3(),
                        positionMove_Duration = reader.ReadFloat(),
                        positionMove_DirecitonCurve = reader.ReadAnimationCurve(),
                        positionMove_YDistance = reader.ReadFloat(),
                        positionMove_YCurve = reader.ReadAnimationCurve()
                    };
                }
                else if (type == typeof(WarnVo))
                {
                    // Reads fourteen fields in this order. cubeSize is read as a two-component
                    // vector while cubeOffPosition and sectorOffPosition take three, and
                    // mountPoint is an int cast to MountPoint. The WarnVo writer below must emit
                    // exactly this sequence.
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
                else if (type == typeof(RotateDirection))
                {
                    return (RotateDirection)reader.ReadInt();
                }
                else if (type == typeof(ChangeType))
                {
                    return (ChangeType)reader.ReadInt();
                }
                else if (type == typeof(RotateType))
                {
                    return (RotateType)reader.ReadInt();
                }
                else if (type == typeof(Axis))
                {
                    return (Axis)reader.ReadInt();
                }
                else if (type == typeof(MountTarget))
                {
                    return (MountTarget)reader.ReadInt();
                }
            }
        }
        // Returned when the flag is zero or less or the id has no branch.
        return null;
    }

    public override byte[] GetTypeDataBytes(int id, object value)
    {
        // Passes no path function, so any UnityEngine.Object value falls back to its name.
        return GetTypeDataBytes(id, value, null);
    }
    public override byte[] GetTypeDataBytes(int id, object value, Func<UnityEngine.Object, string> getPathFunc)
    {
        // Discards whatever the previous call left in the shared writer.
        writer.Clear();
        Type type = null;
        if (idDic.TryGetValue(id, out type))
        {
            if (type == typeof(int))
            {
                // value must box exactly the registered type. A boxed float sent with id 1 throws
                // InvalidCastException here.
                writer.WriteData((int)value);
            }
            else if (type == typeof(float))
            {
                writer.WriteData((float)value);
            }
            else if (type == typeof(bool))
            {
                writer.WriteData((bool)value);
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
                // A null or non-Object value writes nothing in this branch.
                UnityEngine.Object obj = value as UnityEngine.Object;
                if (obj != null)
                {
                    // The hash code precedes the string, matching the SerializeObjectVo read
                    // order.
                    writer.WriteData(obj.GetHashCode());

                    string path = string.Empty;
                    if (getPathFunc != null)
                    {
                        path = getPathFunc(obj);
                        // Paths with a ".unity" extension are swapped for the object's name. For
                        // example, "Assets/Scenes/Arena.unity" is stored as obj.name, and
                        // "Assets/Fx/Hit.prefab" is stored unchanged.
                        if (System.IO.Path.GetExtension(path) == ".unity")
                        {
                            path = obj.name;
                        }
                    }
                    // An empty path, from a missing function or an empty result, falls back to
                    // writing obj.name.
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
                // Expects a non-null TargetVo. Its two enums are stored as ints after num.
                TargetVo vo = value as TargetVo;
                writer.WriteData(vo.num);
                writer.WriteData((int)vo.condition);
                writer.WriteData((int)vo.type);
            }
            else if (type == typeof(AnimationCurve))
            {
                AnimationCurve curve = value as AnimationCurve;
                writer.WriteData(curve);
            }
            else if (type == typeof(EffectTargetType))
            {
                // Enum branches unbox the value straight to int, which works when the enum's
                // underlying type is int, and write one int each.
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
            else if (type == typeof(ShakeTargetType))
            {
                // ShakeTargetType, IgnoreRigidColliderType and UseTargetType are stored as single
                // ints like the other enums.
                writer.WriteData((int)value);
            }
            else if (type == typeof(IgnoreRigidColliderType))
            {
                writer.WriteData((int)value);
            }
            else if (type == typeof(UseTargetType))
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
            else if (type == typeof(RotateDirection))
            {
                writer.WriteData((int)value);
            }
            else if (type == typeof(ChangeType))
            {
                writer.WriteData((int)value);
            }
            else if (type == typeof(Axis))
            {
                writer.WriteData((int)value);
            }
            else if (type == typeof(RotateType))
            {
                writer.WriteData((int)value);
            }
            else if (type == typeof(MountTarget))
            {
                writer.WriteData((int)value);
            }
            else if (type == typeof(AreaCheckVo))
            {
                // Expects a non-null AreaCheckVo. The ten writes mirror the AreaCheckVo read order
                // field by field.
                AreaCheckVo vo = value as AreaCheckVo;
                writer.WriteData((int)vo.area);
                writer.WriteData(vo.color);
                writer.WriteData(vo.cubeOffPosition);
                writer.WriteData(vo.cubeSize);
                writer.WriteData(vo.sectorAngle);
                writer.WriteData(vo.sectorHeight);
                writer.WriteData(vo.sectorOffAngle);
                writer.WriteData(vo.sectorOffPosition);
                writer.WriteData(vo.sectorRadius);
                writer.WriteData(vo.sectorCleanRadius);
            }
            else if (type == typeof(MoveToVo))
            {
                // Expects a non-null MoveToVo. All thirteen fields are written whatever type
                // holds, mirroring the reader.
                MoveToVo vo = value as MoveToVo;
                writer.WriteData((int)vo.type);
                writer.WriteData(vo.directionMove_OffPosition);
                writer.WriteData(vo.directionMove_Speed);
                writer.WriteData(vo.directionMove_Duration);
                writer.WriteData(vo.followTarget_OffPosition);
                writer.WriteData(vo.followTarget_Speed);
                writer.WriteData(vo.followTarget_Duration);
                writer.WriteData(vo.followTarget_AngleSpeed);
                writer.WriteData(vo.positionMove_OffPosition);
                writer.WriteData(vo.positionMove_Duration);
                writer.WriteData(vo.positionMove_DirecitonCurve);
                writer.WriteData(vo.positionMove_YDistance);
                writer.WriteData(vo.positionMove_YCurve);
            }
            else if (type == typeof(WarnVo))
            {
                // Expects a non-null WarnVo. The order matches the WarnVo reader: area and
                // mountPoint go out as ints, cubeSize as the two-component vector the reader
                // expects, and warnIconCount as an int between the duration floats and the icon
                // scale and offset.
                WarnVo vo = value as WarnVo;
                writer.WriteData((int)vo.area);
                writer.WriteData(vo.cubeSize);
                writer.WriteData(vo.cubeOffPosition);
                writer.WriteData(vo.sectorRadius);
                writer.WriteData(vo.sectorCleanRadius);
                writer.WriteData(vo.sectorAngle);
                writer.WriteData(vo.sectorOffAngle);
                writer.WriteData(vo.sectorOffPosition);
                writer.WriteData((int)vo.mountPoint);
                writer.WriteData(vo.duration);
                writer.WriteData(vo.delayDuration);
                writer.WriteData(vo.warnIconCount);
                writer.WriteData(vo.warnIconScale);
                writer.WriteData(vo.warnIconOffset);
            }
        }
        // Returns what the shared writer holds after this call.
        return writer.GetBytes();
    }
}
