/*
 * Builds a binary blob by appending each written value as its own byte array and joining the
 * arrays in order when GetBytes is called. Numbers go through BitConverter in the machine's byte
 * order. Strings are written as a 2-byte length plus UTF-8 bytes, and vectors, colours,
 * quaternions and curves as runs of floats and ints, the layout BytesReader reads back. Clear
 * empties the buffer so the writer can be reused.
 */
using System;
using System.Collections.Generic; 
using System.Text; 
using UnityEngine; 
 
public class BytesWriter 
{ 
    private List<byte[]> m_data = new List<byte[]>(); 
    public BytesWriter() 
    { 
    } 
    private List<byte[]> GetDatas() 
    {
        return m_data; 
    } 
    public void Clear() 
    {
        m_data.Clear(); 
    } 
    /// <summary>
    /// Copies every chunk into a new array but keeps the chunks, so a second call returns the same
    /// bytes plus anything written in between.
    /// </summary>
    public byte[] GetBytes() 
    { 
        List<byte> allbytes = new List<byte>(); 
        List<byte[]> bytes = GetDatas(); 
        for (int i = 0; i < bytes.Count; i++) 
        { 
            allbytes.AddRange(bytes[i]); 
        } 
        return allbytes.ToArray(); 
    } 
    public void WriteData(byte[] bytes) 
    { 
        m_data.Add(bytes); 
    } 
    public void WriteData(byte data) 
    {
        byte[] bytes = new byte[] { data }; 
        WriteData(bytes); 
    } 
    public void WriteData(bool data) 
    { 
        // BitConverter writes a bool as a single byte, which ReadBoolean reads back.
        byte[] bytes = System.BitConverter.GetBytes(data); 
        WriteData(bytes); 
    } 
    public void WriteData(float data) 
    { 
        byte[] bytes = System.BitConverter.GetBytes(data); 
        m_data.Add(bytes); 
    } 
    public void WriteData(int data) 
    { 
        byte[] bytes = System.BitConverter.GetBytes(data); 
        WriteData(bytes); 
    } 
    public void WriteData(uint data) 
    { 
        byte[] bytes = System.BitConverter.GetBytes(data); 
        m_data.Add(bytes); 
    } 
    public void WriteData(short data) 
    { 
        byte[] bytes = System.BitConverter.GetBytes(data); 
        WriteData(bytes); 
    } 
    public void WriteData(ushort data) 
    { 
        byte[] bytes = System.BitConverter.GetBytes(data); 
        WriteData(bytes); 
    } 
    public void WriteData(String value) 
    { 
        // value must not be null. The prefix is the UTF-8 byte count, not the character count,
        // cast to short; for "héllo" it is 6.
        byte[] bytes = System.Text.Encoding.UTF8.GetBytes(value); 
        WriteData((short)bytes.Length); 
        WriteData(bytes); 
    }
    public void WriteData(Vector2 vec2)
    { 
        WriteData(vec2.x); 
        WriteData(vec2.y); 
    } 
    public void WriteData(Vector3 vec3) 
    {
        WriteData(vec3.x); 
        WriteData(vec3.y); 
        WriteData(vec3.z); 
    } 
    public void WriteData(Vector4 vec4) 
    { 
        WriteData(vec4.x); 
        WriteData(vec4.y); 
        WriteData(vec4.z); 
        WriteData(vec4.w); 
    } 
    public void WriteData(Color color) 
    { 
        WriteData(color.r); 
        WriteData(color.g); 
        WriteData(color.b); 
        WriteData(color.a); 
    } 
    public void WriteData(Quaternion q) 
    { 
        WriteData(q.x); 
        WriteData(q.y); 
        WriteData(q.z); 
        WriteData(q.w); 
    } 
    public void WriteData(AnimationCurve curve) 
    { 
        WriteData((int)curve.preWrapMode); 
        WriteData((int)curve.postWrapMode); 
        // A curve with no keys still gets a count of zero, so the reader finds the field it
        // expects.
        if (curve.keys != null) 
        { 
            WriteData(curve.keys.Length); 
            for (int i = 0; i < curve.keys.Length; ++i) 
            { 
                Keyframe key = curve.keys[i]; 
                WriteData(key.value); 
                WriteData(key.time); 
                // tangentMode is an int, so it takes four bytes, which ReadAnimationCurve reads
                // back with ReadInt.
                WriteData(key.tangentMode); 
                WriteData(key.outTangent); 
                WriteData(key.inTangent); 
            } 
        } 
        else 
        { 
            WriteData(0); 
        } 
    } 
}
