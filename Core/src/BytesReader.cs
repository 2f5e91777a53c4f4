/*
 * Sequential reader over a byte array and the counterpart of BytesWriter. Each Read call decodes
 * one value at the cursor with BitConverter, in the machine's byte order, and then moves past it.
 * SetBytes, or the array constructor, must run before any read; it also rewinds the cursor to the
 * start. Vectors, colours, quaternions and animation curves are built from primitive reads in the
 * same field order the writer uses.
 */
using System;  
using System.Text; 
using UnityEngine; 
public class BytesReader 
{ 
    private const int size_int = 4; 
    private const int size_short = 2; 
    private const int size_float = 4; 
    private const int size_bool = 1; 
    private const int size_byte = 1; 
    private byte[] mBytes; 
    private int mIndex; 
    /// <summary>
    /// Fixed when SetBytes runs; every bounds check compares against it.
    /// </summary>
    private int byteLength; 
    public BytesReader() 
    { 
    } 
    public BytesReader(byte[] bytes) 
    { 
        SetBytes(bytes); 
    } 
    /// <summary>
    /// bytes must not be null, because its Length is read.
    /// </summary>
    public void SetBytes(byte[] bytes) 
    { 
        mBytes = bytes; 
        byteLength = bytes.Length; 
        mIndex = 0; 
    } 
    public int GetLength() 
    { 
        return byteLength; 
    } 
    public int GetLeftLength() 
    { 
        if (mBytes != null) 
        { 
            return mBytes.Length - mIndex; 
        } 
        return 0; 
    } 
    public byte ReadByte() 
    { 
        int e = mIndex + size_byte; 
        // A read that does not fit returns the default value and leaves the cursor where it was,
        // so a missing value looks the same as a stored zero.
        if (e > byteLength) 
        { 
            return 0; 
        } 
        byte v = mBytes[mIndex]; 
        mIndex = e; 
        return v; 
    } 
    public bool ReadBoolean() 
    { 
        int e = mIndex + size_bool; 
        if (e > byteLength) 
        { 
            return false; 
        } 
        bool v = System.BitConverter.ToBoolean(mBytes, mIndex); 
        mIndex = e; 
        return v; 
    } 
    public int ReadInt() 
    { 
        int e = mIndex + size_int; 
        if (e > byteLength) 
        { 
            return 0; 
        } 
        int v = System.BitConverter.ToInt32(mBytes, mIndex); 
        mIndex = e; 
        return v; 
    } 
    public int ReadShort() 
    { 
        int e = mIndex + size_short; 
        if (e > byteLength) 
        { 
            return 0; 
        } 
        short v = System.BitConverter.ToInt16(mBytes, mIndex); 
        mIndex = e; 
        return v; 
    } 
    public bool ReadByteToBool() 
    { 
        byte value = ReadByte(); 
        return (value == 0) ? false : true; 
    } 
    public String ReadString() 
    { 
        // A string is a 2-byte length followed by that many UTF-8 bytes. For the bytes 03 00 61 62
        // 63 on a little-endian machine, the result is "abc". The length is consumed even when the
        // text does not fit and null is returned.
        int len = ReadShort(); 
        int e = mIndex + len; 
        if (e > byteLength) 
        { 
            return null; 
        } 
        string v = System.Text.Encoding.UTF8.GetString(mBytes, mIndex, len); 
        mIndex = e; 
        return v; 
    } 
    public byte[] ReadBytes(int length) 
    { 
        // Always returns an array of the requested length. Positions past the end of the data stay
        // zero, and the cursor stops at the end.
        byte[] v = new byte[length]; 
        for (int i = 0; i < length; ++i) 
        { 
            if (mIndex < byteLength) 
            { 
                v[i] = mBytes[mIndex++]; 
            } 
        } 
        return v; 
    } 
    public float ReadFloat() 
    { 
        int e = mIndex + size_float; 
        if (e > byteLength) 
        { 
            return 0; 
        } 
        float v = System.BitConverter.ToSingle(mBytes, mIndex); 
        mIndex = e; 
        return v; 
    } 
    public Vector2 ReadVector2() 
    { 
        // C# evaluates arguments left to right, so the floats are read in x, y, z, w order (r, g,
        // b, a for Color), which matches BytesWriter.
        return new Vector2(ReadFloat(), ReadFloat()); 
    } 
    public Vector3 ReadVector3() 
    { 
        return new Vector3(ReadFloat(), ReadFloat(), ReadFloat()); 
    } 
    public Vector4 ReadVector4() 
    { 
        return new Vector4(ReadFloat(), ReadFloat(), ReadFloat(), ReadFloat()); 
    } 
    public Color ReadColor() 
    { 
        return new Color(ReadFloat(), ReadFloat(), ReadFloat(), ReadFloat()); 
    } 
    public Quaternion ReadQuaternion() 
    { 
        return new Quaternion(ReadFloat(), ReadFloat(), ReadFloat(), ReadFloat()); 
    } 
    public AnimationCurve ReadAnimationCurve() 
    { 
        AnimationCurve curve = new AnimationCurve(); 
        // Layout: the pre and post wrap modes as ints, then the key count, then for each key its
        // value, time, tangentMode, outTangent and inTangent. A count of zero gives an empty
        // curve.
        curve.preWrapMode = (WrapMode)ReadInt(); 
        curve.postWrapMode = (WrapMode)ReadInt(); 
        int length = ReadInt(); 
        for (int i = 0; i < length; ++i) 
        { 
            Keyframe key = new Keyframe(); 
            key.value = ReadFloat(); 
            key.time = ReadFloat(); 
            key.tangentMode = ReadInt(); 
            key.outTangent = ReadFloat(); 
            key.inTangent = ReadFloat(); 
            curve.AddKey(key); 
        } 
        return curve; 
    } 
}
