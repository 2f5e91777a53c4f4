/*
 * Pairs a hidden player's server id and sort score with its resource path and init data, sorting
 * ascending by score.
 */
using UnityEngine;
using System;
using Fight.Core;

public class HidePlayerData : System.IComparable
{
    public string m_serverID;  //膈應角色的唯一id
    public int m_value;//排序分数

    public string ResPath;
    public EntityData InitData;

    public HidePlayerData(string serverID, int value)
    {
        this.m_serverID = serverID;
        this.m_value = value;
    }

    public int CompareTo(object obj)
    {
        HidePlayerData temp = obj as HidePlayerData;
        // Equal scores return 1, so this never reports two items as equal.
        return m_value < temp.m_value ? -1 : 1;  //-1表示升序
    }
}
