/*
 * Wraps protobuf-net to turn objects into byte arrays and back, with helpers for a 4-byte
 * big-endian int.
 */
using UnityEngine;
using System.IO;

using ProtoBuf;

public class ProtoBufSerializer
{

    public static int GetIntFromBytes(byte[] bytes)
    {
        // Reads bytes[0..3] most significant first: {0,0,1,2} gives 258, and {255,255,255,255}
        // gives -1. The array needs at least four bytes.
        int val = 0;
        val |= bytes[0];
        val = val << 8;
        val |= bytes[1];
        val = val << 8;
        val |= bytes[2];
        val = val << 8;
        val |= bytes[3];
        return val;
    }

    public static byte[] GetBytesFromInt(int val)
    {
        byte[] bytes = new byte[4];
        bytes[0] = (byte)(val >> 24);
        bytes[1] = (byte)(val >> 16);
        bytes[2] = (byte)(val >> 8);
        bytes[3] = (byte)(val);
        return bytes;
    }

    public static byte[] Serialize<T>(T t)
    {
        using (MemoryStream ms = new MemoryStream())
        {
            ProtoBuf.Serializer.Serialize<T>(ms, t);
            // ToArray copies the stream's contents, so the returned array outlives the disposed
            // stream.
            var bytes = ms.ToArray();
            ms.Close();
            return bytes;
        }
    }

    public static T DeSerialize<T>(byte[] bytes)
    {
        using (var ms = new MemoryStream(bytes))
        {
            T t = ProtoBuf.Serializer.Deserialize<T>(ms);
            ms.Close();
            return t;
        }
    }
}
