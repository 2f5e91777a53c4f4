#region 模块信息
/*==============================================================================
 * 模块名称：TypeTranslator004
 * 创建时间：2020/12/2 13:35:56
 * 模块描述：技能网表数据解析器 行为编辑器版本3 的 参数类型转换器
 *==============================================================================*/
#endregion
using System;
using System.Collections.Generic;
using UnityEngine;
public class TypeTranslator004 : TypeTranslatorBase
{
    /// <summary>
    /// Last id handed out. Ids start at 1, so 0 from GetParamTypeId means an unregistered type.
    /// </summary>
    private int count = 0;
    //参数类型字典
    private Dictionary<Type, int> typeDic = new Dictionary<Type, int>();
    /// <summary>
    /// The inverse of typeDic; RegisterParamType keeps the two maps in step.
    /// </summary>
    private Dictionary<int, Type> idDic = new Dictionary<int, Type>();

    /// <summary>
    /// Reused by every GetTypeDataBytes call and cleared at its start.
    /// </summary>
    private BytesWriter writer = new BytesWriter();

    /// <summary>
    /// Ids follow registration order: int is 1, float 2, string 3, Vector3 4, bool 5, TargetVo 6,
    /// AnimationCurve 7, and so on up to EffectComponent at 19. These ids are stored with each
    /// value, so inserting or reordering a registration changes how existing data decodes; a new
    /// type belongs at the end.
    /// </summary>
    public TypeTranslator004()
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
        RegisterParamType(typeof(ModelComponent));
        RegisterParamType(typeof(EffectComponent));

    }

    /// <summary>
    /// Unregistered types yield 0, because TryGetValue leaves the default when the key is missing.
    /// </summary>
    public override int GetParamTypeId(Type type)
    {
        int id = 0;
        typeDic.TryGetValue(type, out id);
        return id;
    }

    /// <summary>
    /// Unknown ids, including 0, yield null.
    /// </summary>
    public override Type GetParamType(int id)
    {
        Type type = null;
        idDic.TryGetValue(id, out type);
        return type;
    }

    /// <summary>
    /// Registering a type twice gives it a new id in typeDic, while its old id still maps to it in
    /// idDic.
    /// </summary>
    protected void RegisterParamType(Type type)
    {
        count++;
        idDic[count] = type;
        typeDic[type] = count;
    }

    /// <summary>
    /// Reads a length prefix first. When it is zero or negative, nothing more is read and null is
    /// returned. Otherwise the value is decoded by the type registered for id. An unknown id also
    /// returns null, with only the prefix consumed.
    /// </summary>
    public override object GetTypeData(int id, BytesReader reader)
    {
        int len = reader.ReadInt();
        if(len > 0)
        {
            Type type = null;
            if (idDic.TryGetValue(id, out type))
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
                    return new SerializeObjectVo()
                    {
                        hashCode = reader.ReadInt(),
                        name = reader.ReadString()
                    };
                }
                else if (type == typeof(TargetVo))
                {
                    // Reads num, condition and type as ints, in the order GetTypeDataBytes writes
                    // them.
                    return new TargetVo()
                    {
                        num = reader.ReadInt(),
                        condition = (TargetCondition)reader.ReadInt(),
                        type = (TargetType)reader.ReadInt()
                    };
                }
                else if (type == typeof(AnimationCurve))
                {
                    // The layout is pre wrap mode, post wrap mode, key count, then per key its
                    // value, time, tangentMode, outTangent and inTangent, the same order
                    // GetTypeDataBytes writes.
                    AnimationCurve curve = new AnimationCurve();
                    curve.preWrapMode = (WrapMode)reader.ReadInt();
                    curve.postWrapMode = (WrapMode)reader.ReadInt();
                    int count = reader.ReadInt();
                    if (count > 0)
                    {
                        // One Keyframe is reused for all keys. Keyframe is a value type, so AddKey
                        // receives a copy and each added key keeps its own fields.
                        Keyframe keyFrame = new Keyframe();
                        for (int i = 0; i < count; i++)
                        {
                            keyFrame.value = reader.ReadFloat();
                            keyFrame.time = reader.ReadFloat();
                            keyFrame.tangentMode = reader.ReadInt();
                            keyFrame.outTangent = reader.ReadFloat();
                            keyFrame.inTangent = reader.ReadFloat();
                            curve.AddKey(keyFrame);
                        }
                    }
                    return curve;
                }
                else if (type == typeof(EffectTargetType))
                {
                    // Enum values are stored as their int value and cast back here.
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
                    // The field read order here must match the write order in GetTypeDataBytes
                    // exactly. For example, swapping cubeOffPosition and cubeSize on one side only
                    // would silently exchange the two vectors.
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
            }
        }
        // Reached for a non-positive prefix or an id with no matching branch.
        return null;
    }


    /// <summary>
    /// Same as the three-argument overload with no path function, so Unity objects are saved by
    /// their name.
    /// </summary>
    public override byte[] GetTypeDataBytes(int id, object value)
    {
        return GetTypeDataBytes(id, value, null);
    }

    /// <summary>
    /// Encodes one value by its type id into the shared writer and returns the writer's bytes. An
    /// unregistered id writes nothing, so the result is empty.
    /// </summary>
    public override byte[] GetTypeDataBytes(int id, object value, Func<UnityEngine.Object, string> getPathFunc)
    {
        // Clearing first keeps bytes from an earlier call out of this result.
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
                UnityEngine.Object vo = value as UnityEngine.Object;
                // A null value, or one that is not a UnityEngine.Object, writes nothing for this
                // type.
                if (vo != null)
                {
                    // The hash code comes first, then the path or name, the order GetTypeData
                    // reads into SerializeObjectVo.
                    writer.WriteData(vo.GetHashCode());
                    string path = string.Empty;
                    if(getPathFunc != null)
                    {
                        path = getPathFunc(vo);
                        // A path ending in ".unity" is replaced by the object's name; for example,
                        // an object whose path is "Levels/Main.unity" is stored under its name
                        // instead.
                        if(System.IO.Path.GetExtension(path) == ".unity")
                        {
                            path = vo.name;
                        }
                    }
                    // If no path function was given, or it returned an empty string, the object's
                    // name is written.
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
                TargetVo vo = value as TargetVo;
                // The field order num, condition, type must match the reader.
                writer.WriteData(vo.num);
                writer.WriteData((int)vo.condition);
                writer.WriteData((int)vo.type);
            }
            else if (type == typeof(AnimationCurve))
            {
                AnimationCurve curve = value as AnimationCurve;
                writer.WriteData((int)curve.preWrapMode);
                writer.WriteData((int)curve.postWrapMode);
                // A null keys array is written as a count of 0, so the reader still finds a count
                // and adds no keys.
                if (curve.keys != null)
                {
                    writer.WriteData(curve.keys.Length);
                    for (int i = 0; i < curve.keys.Length; i++)
                    {
                        Keyframe keyFrame = curve.keys[i];
                        writer.WriteData(keyFrame.value);
                        writer.WriteData(keyFrame.time);
                        writer.WriteData(keyFrame.tangentMode);
                        writer.WriteData(keyFrame.outTangent);
                        writer.WriteData(keyFrame.inTangent);
                    }
                }
                else
                {
                    writer.WriteData(0);
                }

            }
            else if (type == typeof(EffectTargetType))
            {
                // Enums are written as their int value, matching the casts in GetTypeData.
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
                AreaCheckVo vo = value as AreaCheckVo;
                // Ten fields are written in this order, with area as an int; GetTypeData reads
                // them back in the same order.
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
        }
        return writer.GetBytes();
    }
}
