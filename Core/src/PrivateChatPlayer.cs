/*
 * Holds a chat partner's id, a counter and the chat messages. GetChatList copies the messages into
 * a new LuaList, so adding or removing there leaves chatList unchanged.
 */
using System.Collections.Generic;
using UnityEngine;
using LuaInterface;

public class PrivateChatPlayer
{
    public int toPlayerID = 0;
    public int unLoadNum = 0;
    public List<ChatData> chatList = new List<ChatData>();

    public LuaList GetChatList()
    {
        LuaList chat = new LuaList();
        for (int i = 0; i < chatList.Count; i++)
        {
            chat.Add(chatList[i]);
        }
        return chat;
    }
}
