/*
 * LuaBytes wraps a byte array. LuaList wraps a List<object> with 1-based positions for RemoveAt
 * and the indexer, matching Lua, while Remove works by value.
 */
using UnityEngine;
using System.Collections.Generic;
using LuaInterface;

public class LuaBytes
{
    private byte[] bytes;
   
    public LuaBytes(byte[] bytes)
    {
        this.bytes = bytes;
    }

    public byte[] GetBytes()
    {
        return this.bytes;
    }
}


public class LuaList
{
    private List<object> list;
    private string[] strList;

    public LuaList(object[] arrayList)
    {
        list = new List<object>(arrayList);
    }

    public LuaList()
    {
        list = new List<object>();
    }

    public void Clear()
    {
        list.Clear();
    }

    public void Add(object ob)
    {
        list.Add(ob);
    }

    public void Remove(object ob)
    {
        list.Remove(ob);
    }

    /// <summary>
    /// Position 1 removes the first item, and 0 throws.
    /// </summary>
    public void RemoveAt(int index)
    {
        list.RemoveAt(index - 1);
    }

    public int GetCount()
    {
        return list.Count;
    }

    public object[] ToArray()
    {
        return list.ToArray();
    }

    public string[] ToStringArray()
    {
        return ToStringArray(false);
    }

    public string[] ToStringArray(bool isUpdate)
    {
        // The string array is cached, so items added or removed after the first call only show up
        // when isUpdate is true. A non-string item makes the cast throw.
        if (isUpdate || strList == null)
        {
            strList = new string[list.Count];
            for (int i = 0; i < list.Count; i++)
            {
                strList[i] = (string)list[i];
            }
        }

        return strList;
    }

    public object this[int index]
    {
        get { return list[index - 1]; }
        set { list[index - 1] = value; }
    }
}
