#region 模块信息
/*==============================================================================
 * 模块名称：TypeTranslator005
 * 创建时间：2020/12/2 13:36:51
 * 模块描述：技能网表数据解析器 行为编辑器版本3 的 参数类型转换器
 *==============================================================================*/
#endregion
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Same role as TypeTranslator004, but with a different registration order. RotateDirection,
/// ChangeType, MountTarget and MoveToVo come in before the component types, so those component ids
/// differ between the two, and each translator must only read its own data.
/// </summary>
public class TypeTranslator005 : TypeTranslatorBase
{
    /// <summary>
    /// Last id handed out; it starts at 0 so the first registered type gets 1 and 0 stays free for
    /// the miss result of GetParamTypeId.
    /// </summary>
    private int count = 0;
    //参数类型字典
    private Dictionary<Type, int> typeDic = new Dictionary<Type, int>();
    /// <summary>
    /// Id to type lookup shared by GetParamType, GetTypeData and GetTypeDataBytes; an id missing
    /// here makes reads return null and writes produce no payload.
    /// </summary>
    private Dictionary<int, Type> idDic = new Dictionary<int, Type>();

    /// <summary>
    /// One writer reused by every GetTypeDataBytes call on this instance instead of a new one per
    /// value.
    /// </summary>
    private BytesWriter writer = new BytesWriter();

    /// <summary>
    /// The registration order defines the stored ids. Appending at the end is the only change that
    /// keeps old data readable.
    /// </summary>
    public TypeTranslator005()
    {
        // With this order int is 1, float 2, string 3, Vector3 4, bool 5, TargetVo 6 and
        // AnimationCurve 7.
        RegisterParamType(typeof(int));
        RegisterParamType(typeof(float));
        RegisterParamType(typeof(string));
        RegisterParamType(typeof(Vector3));
        RegisterParamType(typeof(bool));
        RegisterParamType(typeof(TargetVo));
        RegisterParamType(typeof(AnimationCurve));

        // The enum and value types that follow take 8 to 16, matching TypeTranslator004 up to
        // AreaCheckVo.
        RegisterParamType(typeof(EffectTargetType));
        RegisterParamType(typeof(SkillAnimationTag));
        RegisterParamType(typeof(MoveDirection));
        RegisterParamType(typeof(DamageType));
        RegisterParamType(typeof(CoordinateArea));
        RegisterParamType(typeof(TrackType));
        RegisterParamType(typeof(Color));
        RegisterParamType(typeof(MountPoint));
        RegisterParamType(typeof(AreaCheckVo));

        // UnityEngine.Object is 17 here as in TypeTranslator004; from 18 on the two lists part.
        RegisterParamType(typeof(UnityEngine.Object));

        // RotateDirection takes 18, the id ModelComponent has in TypeTranslator004, so a value
        // stored under 18 by that translator is read here as one enum int.
        RegisterParamType(typeof(RotateDirection));

        // ChangeType gets 19, MountTarget 20 and MoveToVo 21.
        RegisterParamType(typeof(ChangeType));
        RegisterParamType(typeof(MountTarget));
        RegisterParamType(typeof(MoveToVo));

        // ModelComponent is 22 and EffectComponent 23, against 18 and 19 in TypeTranslator004.
        RegisterParamType(typeof(ModelComponent));
        RegisterParamType(typeof(EffectComponent));
    }

    public override int GetParamTypeId(Type type)
    {
        // Unregistered types give 0.
        int id = 0;
        // TryGetValue writes 0 to id on a miss, so the preset value and the miss result agree.
        typeDic.TryGetValue(type, out id);
        return id;
    }

    public override Type GetParamType(int id)
    {
        Type type = null;
        // Null for an unknown id, including 0.
        idDic.TryGetValue(id, out type);
        return type;
    }

    protected void RegisterParamType(Type type)
    {
        // A duplicate registration leaves the earlier id still resolvable while GetParamTypeId
        // returns the newer one.
        count++;
        // Indexer assignment, so a repeated id would overwrite rather than throw; with one counter
        // each id is written once.
        idDic[count] = type;
        typeDic[type] = count;
    }

    public override object GetTypeData(int id, BytesReader reader)
    {
        // When the length is 0 or less, or the id is unknown, the payload is skipped and null is
        // returned.
        int len = reader.ReadInt();
        // The length is only tested for being positive; each branch below reads its own layout and
        // does not check it against len.
        if (len > 0)
        {
            Type type = null;
            // An unknown id falls through to the null return with only the length consumed.
            if (idDic.TryGetValue(id, out type))
            {
                // Types are tested in this order and the first match wins; the UnityEngine.Object
                // test comes before TargetVo and the enums.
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
                    // A placeholder holding only the hash code and the name or path.
                    return new SerializeObjectVo()
                    {
                        hashCode = reader.ReadInt(),
                        name = reader.ReadString()
                    };
                }
                else if (type == typeof(TargetVo))
                {
                    // Three ints in the order num, condition, type, matching the write branch.
                    return new TargetVo()
                    {
                        num = reader.ReadInt(),
                        condition = (TargetCondition)reader.ReadInt(),
                        type = (TargetType)reader.ReadInt()
                    };
                }
                else if (type == typeof(AnimationCurve))
                {
                    // Unlike 004, the curve layout here comes from BytesReader, so the two
                    // versions are not interchangeable for curve data.
                    return reader.ReadAnimationCurve();
                }
                else if (type == typeof(EffectTargetType))
                {
                    // Enums are stored as ints and cast back; a cast from int accepts values that
                    // match no named member.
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
                    // Same ten-field layout as TypeTranslator004 under the same id 16, so
                    // AreaCheckVo data reads alike in both.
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
                        sectorCleanRadius = reader.ReadFloat()
                    };
                }
                else if (type == typeof(MoveToVo))
                {
                    // The field order must match the MoveToVo write order exactly, including both
                    // curves.
                    return new MoveToVo()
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
                    // RotateDirection, ChangeType and MountTarget are checked after MoveToVo, but
                    // as exact-type tests their order among the others does not change the result.
                    return (RotateDirection)reader.ReadInt();
                }
                else if (type == typeof(ChangeType))
                {
                    return (ChangeType)reader.ReadInt();
                }
                else if (type == typeof(MountTarget))
                {
                    return (MountTarget)reader.ReadInt();
                }
            }
        }
        // Also reached when a registered type has no branch here.
        return null;
    }

    public override byte[] GetTypeDataBytes(int id, object value)
    {
        // Without a path function every UnityEngine.Object value is stored under its name.
        return GetTypeDataBytes(id, value, null);
    }

    public override byte[] GetTypeDataBytes(int id, object value, Func<UnityEngine.Object, string> getPathFunc)
    {
        // The writer is shared and cleared each call, so this method is not reentrant. The output
        // has no length prefix.
        writer.Clear();
        Type type = null;
        // The id picks the branch; the runtime type of value is never checked against it.
        if (idDic.TryGetValue(id, out type))
        {
            if (type == typeof(int))
            {
                // Unboxing cast: value must be a boxed int, and null or another boxed type throws.
                writer.WriteData((int)value);
            }
            else if (type == typeof(float))
            {
                // A boxed int here would throw, since unboxing needs the exact float type.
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
                // as gives null for a non-Object value too, so a wrong-typed value writes nothing
                // like a null one; since vo is typed UnityEngine.Object, Unity's overloaded null
                // test also treats a destroyed object as null.
                UnityEngine.Object vo = value as UnityEngine.Object;
                // A null object writes an empty payload.
                if (vo != null)
                {
                    // Hash code first, then the path or name, the same order GetTypeData reads
                    // them back.
                    writer.WriteData(vo.GetHashCode());
                    // Stays empty without a path function, which routes the write to vo.name
                    // below.
                    string path = string.Empty;
                    if (getPathFunc != null)
                    {
                        // Paths to scene files and empty paths fall back to the object name.
                        path = getPathFunc(vo);
                        if (System.IO.Path.GetExtension(path) == ".unity")
                        {
                            // Example: a path ending in .unity is replaced by vo.name, while one
                            // ending in .prefab is kept.
                            path = vo.name;
                        }
                    }
                    if (path != string.Empty)
                    {
                        writer.WriteData(path);
                    }
                    else
                    {
                        writer.WriteData(vo.name);
                    }
                }
            }
            else if (type == typeof(TargetVo))
            {
                // as yields null for a value of another type, and the next line then throws.
                TargetVo vo = value as TargetVo;
                // Enum fields are written as ints so the reader can cast them back.
                writer.WriteData(vo.num);
                writer.WriteData((int)vo.condition);
                writer.WriteData((int)vo.type);
            }
            else if (type == typeof(AnimationCurve))
            {
                AnimationCurve curve = value as AnimationCurve;
                // Writes through BytesWriter's curve encoding, which must match
                // ReadAnimationCurve.
                writer.WriteData(curve);
            }
            else if (type == typeof(EffectTargetType))
            {
                // Each enum branch writes one int, mirroring the single ReadInt in GetTypeData.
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
            else if (type == typeof(MountTarget))
            {
                writer.WriteData((int)value);
            }
            else if (type == typeof(AreaCheckVo))
            {
                AreaCheckVo vo = value as AreaCheckVo;
                // Ten fields in the order GetTypeData reads them: area as int, color, two
                // Vector3s, three floats, a Vector3, two floats.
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
                // Every mode's fields are written whatever the type is, so the layout has a fixed
                // order regardless of which mode is active.
                MoveToVo vo = value as MoveToVo;
                // The mode int leads so GetTypeData can read it first, followed by the direction,
                // follow and position groups.
                writer.WriteData((int)vo.type);

                writer.WriteData(vo.directionMove_OffPosition);
                writer.WriteData(vo.directionMove_Speed);
                writer.WriteData(vo.directionMove_Duration);

                writer.WriteData(vo.followTarget_OffPosition);
                writer.WriteData(vo.followTarget_Speed);
                writer.WriteData(vo.followTarget_Duration);
                writer.WriteData(vo.followTarget_AngleSpeed);

                // Position-move group: offset and duration, then the direction curve, the Y
                // distance and the Y curve, matching the reader.
                writer.WriteData(vo.positionMove_OffPosition);
                writer.WriteData(vo.positionMove_Duration);

                // Curves use the BytesWriter curve encoding, the same one as the AnimationCurve
                // branch above.
                writer.WriteData(vo.positionMove_DirecitonCurve);

                writer.WriteData(vo.positionMove_YDistance);

                // The Y curve closes the record; GetTypeData reads it last.
                writer.WriteData(vo.positionMove_YCurve);
            }
        }
        // For an unknown id no branch writes, so only what the writer holds after Clear is
        // returned.
        return writer.GetBytes();
    }
}
