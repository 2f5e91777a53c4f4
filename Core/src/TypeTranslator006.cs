/*
 * Keeps a two-way map between a fixed list of parameter types and small integer ids, and converts
 * values of those types to and from bytes. The constructor registers each type in turn, so a
 * type's id is its position in that list counting from 1; GetParamTypeId and GetParamType
 * translate in both directions. GetTypeData reads an int presence flag and then decodes the value
 * by the type its id maps to. GetTypeDataBytes encodes a value into one BytesWriter that every
 * call clears and reuses. For each type the encode and decode branches handle fields in the same
 * order, and a change to one side must be matched on the other.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Version006
/// 类型转换
/// </summary>
public class TypeTranslator006 : TypeTranslatorBase
{
    /// <summary>
    /// Last id handed out. Ids start at 1 because this is incremented before use.
    /// </summary>
    private int count = 0;
    /// <summary>
    /// Type-to-id direction. RegisterParamType keeps it in step with idDic.
    /// </summary>
    private Dictionary<Type, int> typeDic = new Dictionary<Type, int>();
    /// <summary>
    /// Id-to-type direction, used by every read and write to choose a branch.
    /// </summary>
    private Dictionary<int, Type> idDic = new Dictionary<int, Type>();

    /// <summary>
    /// Shared buffer for GetTypeDataBytes. It is cleared at the start of each call, so calls on one
    /// instance must not overlap.
    /// </summary>
    private BytesWriter writer = new BytesWriter();

    public TypeTranslator006()
        : base()
    {
        // Registration order fixes the ids: int is 1, float 2, string 3, Vector3 4, bool 5,
        // TargetVo 6, continuing down to EffectComponent as 25. Stored data carries these ids, so
        // reordering or inserting entries changes the id of every type after the change.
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
        RegisterParamType(typeof(ModelComponent));
        RegisterParamType(typeof(EffectComponent));
    }

    public override int GetParamTypeId(Type type)
    {
        // Returns 0 for an unregistered type. Since ids start at 1, 0 never names a type.
        int temp = 0; typeDic.TryGetValue(type, out temp); return temp;
    }

    public override Type GetParamType(int id)
    {
        // Returns null for an id that was never registered.
        Type temp = null; idDic.TryGetValue(id, out temp); return temp;
    }

    /// <summary>
    /// Assigns the next id. Registering the same type twice would give it a new id in typeDic,
    /// while idDic keeps both ids pointing to it.
    /// </summary>
    protected void RegisterParamType(Type type)
    {
        count++;
        idDic[count] = type;
        typeDic[type] = count;
    }

    public override object GetTypeData(int id, BytesReader reader)
    {
        // Every encoded value starts with this int. A value of zero or less means no value
        // follows, and null is returned after consuming just this flag.
        int hasTypeData = reader.ReadInt();

        if (hasTypeData > 0)
        {
            // An unknown id, or a registered type with no branch below, also returns null after
            // reading only the flag.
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
                    // C# object initializers evaluate in textual order, so these reads consume
                    // num, condition and type in that sequence, matching the TargetVo writer.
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
                    // Enum values are stored as plain ints and cast back. The cast succeeds even
                    // for an int that is not a defined member of the enum.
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
                    // Field order mirrors the AreaCheckVo writer exactly: area, color, cube offset
                    // and size, sector angle, height and offset angle, sector offset position,
                    // radius, then clean radius.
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
                    // All three movement groups are read whatever type holds, so every MoveToVo
                    // takes the same thirteen fields in the stream.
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
        // Reached when the flag is zero or less, or when no branch matches the id.
        return null;
    }

    public override byte[] GetTypeDataBytes(int id, object value)
    {
        // Same as the three-argument form with no path lookup, so UnityEngine.Object values are
        // stored by their name.
        return GetTypeDataBytes(id, value, null);
    }

    public override byte[] GetTypeDataBytes(int id, object value, Func<UnityEngine.Object, string> getPathFunc)
    {
        // Clearing first makes the returned bytes hold only this value. An unknown id writes
        // nothing before GetBytes.
        writer.Clear();
        Type type = null;
        if (idDic.TryGetValue(id, out type))
        {
            if (type == typeof(int))
            {
                // value must box exactly the registered type. For example, a boxed float passed
                // with id 1 makes this unboxing cast throw InvalidCastException.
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
                // A null value, or one that is not a UnityEngine.Object, writes nothing in this
                // branch.
                UnityEngine.Object obj = value as UnityEngine.Object;
                if (obj != null)
                {
                    // Written first; the reader returns it as SerializeObjectVo.hashCode.
                    writer.WriteData(obj.GetHashCode());

                    string path = string.Empty;
                    if (getPathFunc != null)
                    {
                        path = getPathFunc(obj);
                        // A path ending in ".unity" is replaced by the object's name. For example,
                        // "Assets/Scenes/Arena.unity" becomes obj.name, while
                        // "Assets/Fx/Hit.prefab" is kept as is.
                        if (System.IO.Path.GetExtension(path) == ".unity")
                        {
                            path = obj.name;
                        }
                    }
                    // With no path function, or when it returns an empty string, the object's name
                    // is written instead.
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
                // value must be a non-null TargetVo. The two enums go out as ints after num, in
                // the order the reader takes them.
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
                // A boxed enum is unboxed straight to int, which the runtime allows when the
                // enum's underlying type is int. Each enum branch writes that single int.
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
                // value must be a non-null AreaCheckVo. Its ten fields follow the order of the
                // reader branch above.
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
        }
        // Returns what the shared writer holds after this call.
        return writer.GetBytes();
    }
}
