/*
 * Maps the value types that skill parameters and properties may hold to small integer ids, and
 * converts values of those types to and from bytes. The constructor fixes the ids by registration
 * order, and GetParamType and GetParamTypeId translate in either direction. GetTypeData decodes
 * one value from a BytesReader, while GetTypeDataBytes encodes one value into a byte array through
 * a single reused writer. Each supported type has its own branch in both methods, and the field
 * order inside each branch must stay the same on both sides for stored data to read back.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using System.IO;

public class TypeTranslator001 : TypeTranslatorBase
{
    /// <summary>
    /// Last id handed out; it starts at 0, so the first registered type gets 1 and 0 can mean not
    /// registered.
    /// </summary>
    private int count = 0;
    private readonly Dictionary<Type, int> typeDic = new Dictionary<Type, int>();
    private readonly Dictionary<int, Type> idDic = new Dictionary<int, Type>();
    /// <summary>
    /// Reused by every GetTypeDataBytes call and cleared at the start of each call, so each
    /// returned array holds only one value.
    /// </summary>
    private readonly BytesWriter writer = new BytesWriter();
    public TypeTranslator001()
        : base()
    {
        // Ids come from call order: int is 1, float 2, string 3, Vector3 4, bool 5, and so on up
        // to 19 for EffectComponent. Stored data holds these numbers, so inserting or reordering a
        // line changes the meaning of existing files; new types belong at the end.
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
    /// Returns 0 for a type that was never registered, because TryGetValue leaves id at its
    /// default.
    /// </summary>
    public override int GetParamTypeId(Type type)
    {
        int id = 0;
        typeDic.TryGetValue(type, out id);
        return id;
    }

    /// <summary>
    /// Returns null for an unknown id, including 0.
    /// </summary>
    public override Type GetParamType(int id)
    {
        Type type = null;
        idDic.TryGetValue(id, out type);
        return type;
    }

    /// <summary>
    /// Registering a type twice gives it a second id: both ids resolve to the type, but
    /// GetParamTypeId returns only the newer one.
    /// </summary>
    protected void RegisterParamType(Type type)
    {
        count++;
        idDic[count] = type;
        typeDic[type] = count;
    }

    /// <summary>
    /// Every value is preceded by an int marker. When the marker is 0 or negative, or the id is
    /// unknown, only the marker is consumed and null is returned. Otherwise the branch for the
    /// registered type reads exactly the fields its counterpart in GetTypeDataBytes writes.
    /// </summary>
    public override object GetTypeData(int id, BytesReader reader)
    {
        int eType = reader.ReadInt();
        if (eType > 0)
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
                        name = reader.ReadString(),
                    };
                }
                else if (type == typeof(TargetVo))
                {
                    return new TargetVo()
                    {
                        num = reader.ReadInt(),
                        condition = (TargetCondition)reader.ReadInt(),
                        type = (TargetType)reader.ReadInt(),
                    };
                }
                else if (type == typeof(AnimationCurve))
                {
                    // Layout is the pre and post wrap modes, the key count, then value, time,
                    // tangentMode, outTangent and inTangent for each key, matching the write
                    // order.
                    AnimationCurve curve = new AnimationCurve();
                    curve.preWrapMode = (WrapMode)reader.ReadInt();
                    curve.postWrapMode = (WrapMode)reader.ReadInt();

                    int keyCount = reader.ReadInt();
                    if (keyCount > 0)
                    {
                        // Keyframe is a struct, so AddKey receives a copy and one instance can be
                        // refilled for every key.
                        Keyframe keyframe = new Keyframe();
                        int i;
                        for (i = 0; i < keyCount; i++)
                        {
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
                else if (type == typeof(EffectTargetType))
                {
                    // Enums are stored as their int value; these casts accept any int, even one
                    // with no named member.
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
                    // Object initializer members are evaluated in textual order, so the reads
                    // follow the listed order: area, color, cube offset and size, then sector
                    // angle, height, offset angle, offset position and radius.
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
                    };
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
    /// getPathFunc may be null, in which case Unity objects are stored by name. An unknown id
    /// writes nothing and returns the bytes of the cleared writer.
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
                UnityEngine.Object uObj = value as UnityEngine.Object;
                // Unity's overloaded != also treats destroyed objects as null; in that case
                // nothing is written for the value, not even the hash code.
                if (uObj != null)
                {
                    // The hash code is written first and the text second, matching the two reads
                    // in GetTypeData.
                    writer.WriteData(uObj.GetHashCode());
                    string path = string.Empty;
                    if (getPathFunc != null)
                    {
                        path = getPathFunc.Invoke(uObj);
                        // A path with the .unity extension, Unity's scene file type, is replaced
                        // by the object's name.
                        if (Path.GetExtension(path) == ".unity")
                        {
                            path = uObj.name;
                        }
                    }
                    // An empty path, whether because getPathFunc is absent or because it returned
                    // empty, falls back to the object name, so the read side finds a string after
                    // the hash.
                    if (path != string.Empty)
                    {
                        writer.WriteData(path);
                    }
                    else
                    {
                        writer.WriteData(uObj.name);
                    }
                }
            }
            else if (type == typeof(TargetVo))
            {
                // Writes num, condition and type as ints in the order GetTypeData reads them.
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

                // A null key array still writes a count of 0, keeping the stream aligned with the
                // reader, which always reads a count.
                if (curve.keys != null)
                {
                    writer.WriteData(curve.keys.Length);
                    int j;
                    for (j = 0; j < curve.keys.Length; j++)
                    {
                        Keyframe key = curve.keys[j];
                        writer.WriteData(key.value);
                        writer.WriteData(key.time);
                        writer.WriteData(key.tangentMode);
                        writer.WriteData(key.outTangent);
                        writer.WriteData(key.inTangent);
                    }
                }
                else
                {
                    writer.WriteData(0);
                }
            }
            else if (type == typeof(EffectTargetType))
            {
                // Each enum branch unboxes with (int)value, which succeeds for a boxed enum only
                // when its underlying type is int.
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
                // Same field order as the AreaCheckVo initializer in GetTypeData; a change to one
                // side must be made on the other.
                writer.WriteData((int)areaCheck.area);
                writer.WriteData(areaCheck.color);
                writer.WriteData(areaCheck.cubeOffPosition);
                writer.WriteData(areaCheck.cubeSize);
                writer.WriteData(areaCheck.sectorAngle);
                writer.WriteData(areaCheck.sectorHeight);
                writer.WriteData(areaCheck.sectorOffAngle);
                writer.WriteData(areaCheck.sectorOffPosition);
                writer.WriteData(areaCheck.sectorRadius);
            }
        }
        return writer.GetBytes();
    }
}
