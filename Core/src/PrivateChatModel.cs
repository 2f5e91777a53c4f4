/*
 * Keeps a player's private chat history on local disk, grouped by conversation partner.
 * GetAllPrivateChats loads an index file of partner ids. OnChatPlayerLoad then requests one
 * conversation file per id, and OnChatsLoad parses each file into a PrivateChatPlayer and passes
 * the list collected so far to the Lua callback. AddPrivateChat, SetUnLoadNum and
 * RemovePrivateChats change the in-memory dictionary and order list and rewrite the matching files
 * straight away. GetAllPrivateChats sets the player and server ids that every file name uses, so
 * it must run before the other methods.
 */
using UnityEngine;
using System;
using System.IO;
using System.Text;
using System.Collections.Generic;
using Core.Manager;
using LuaInterface;

public class PrivateChatModel : Core.Manager.ISingleton<PrivateChatModel>
{
    /// <summary>
    /// Lua callback given to GetAllPrivateChats; OnChatsLoad calls it again after each conversation
    /// file it parses.
    /// </summary>
    private LuaInterface.LuaFunction mChatsFunc;
    /// <summary>
    /// Conversations keyed by the other party's id, which is the same id used in the chat_ file
    /// name.
    /// </summary>
    private Dictionary<int, PrivateChatPlayer> mAllChatDatas = new Dictionary<int, PrivateChatPlayer>();
    private int mPlayerID = 0;
    private int mServerID = 0;
    /// <summary>
    /// Partner ids with the most recent conversation first; this order is written to the index file
    /// and used for the lists sent to Lua.
    /// </summary>
    private List<int> mChatIndexs = new List<int>();

    public void GetAllPrivateChats(int playerID, int serverId, LuaInterface.LuaFunction func)
    {
        if (func == null)
        {
            return;
        }
        // State is reset before loading, so a second call for another player or server does not
        // mix in old conversations.
        mChatsFunc = func;
        mPlayerID = playerID;
        mServerID = serverId;
        mAllChatDatas.Clear();
        mChatIndexs.Clear();

        string path = "file://" + FileUtility.GetPrivateChatPath() + "/chatplayer_" + mServerID + "_" + mPlayerID + ".chatbytes";
        if (File.Exists(FileUtility.GetPrivateChatPath() + "/chatplayer_" + mServerID + "_" + mPlayerID + ".chatbytes"))
        {
            ISingleton<CacheManager>.Instance.LoadAsset(path, 4, AssetType.BYTES, CacheType.UNLOAD_IMMIDIATLY, OnChatPlayerLoad);
        }
        else
        {
            // No index file means no saved history, and the callback is called with no arguments.
            func.Call();
        }
    }

    private void OnChatPlayerLoad(LoadData data)
    {     
        var bytes = data.data as LuaBytes;
        if (bytes == null)
        {
            return;
        }

        var reader = new BytesReader(bytes.GetBytes());

        // The index layout is an int count followed by that many partner ids. With a count of zero
        // no conversation file is requested, so no callback runs.
        var count = reader.ReadInt();
        for (int i = 0; i < count; i++)
        {
            mChatIndexs.Add(reader.ReadInt());
        }

        for (int i = 0; i < mChatIndexs.Count; i++)
        {
            string path = "file://" + FileUtility.GetPrivateChatPath() + "/chat_" + mServerID + "_" + mChatIndexs[i] + ".chatbytes";
            // Each file loads on its own and reaches OnChatsLoad in whatever order the loader
            // completes.
            ISingleton<CacheManager>.Instance.LoadAsset(path, 4, AssetType.BYTES, CacheType.UNLOAD_IMMIDIATLY, OnChatsLoad);
        }
    }

    private void OnChatsLoad(LoadData data)
    {
        try
        {
            var bytes = data.data as LuaBytes;
            if (bytes == null)
            {
                return;
            }

            var reader = new BytesReader(bytes.GetBytes());

            // The read order must match the write order in SavePrivateChats field for field;
            // changing one without the other misreads every later value.
            PrivateChatPlayer player = new PrivateChatPlayer();
            player.toPlayerID = reader.ReadInt();
            player.unLoadNum = reader.ReadInt();
            var count = reader.ReadInt();
            for (int i = 0; i < count; i++)
            {
                ChatData chat = new ChatData();

                chat.role_id = reader.ReadInt();
                chat.to_id = reader.ReadInt();
                chat.channel_id = reader.ReadByte();
                chat.content = reader.ReadString();
                chat.sound_info = reader.ReadString();
                chat.type = reader.ReadByte();
                var idslen = reader.ReadInt();
                for (int j = 0; j < idslen; j++)
                {
                    var kv = new KeyValueClass();
                    kv.key = reader.ReadInt();
                    kv.value = reader.ReadInt();
                    chat.ids.Add(kv);
                }

                chat.name = reader.ReadString();
                chat.job = reader.ReadByte();
                chat.lv = reader.ReadInt();
                chat.time = reader.ReadInt();

                player.chatList.Add(chat);
            }
            // The conversation is stored under the id read from the file, overwriting any entry
            // already there.
            mAllChatDatas[player.toPlayerID] = player;

            // Lua receives every conversation loaded so far, in index order. Example: with index
            // [7,3,9], if file 3 arrives first the callback gets [3]; after 9 it gets [3,9]; after
            // 7 it gets [7,3,9].
            LuaList datas = new LuaList();
            for (int i = 0; i < mChatIndexs.Count; i++ )
            {
                if(mAllChatDatas.ContainsKey(mChatIndexs[i]))
                {
                    datas.Add(mAllChatDatas[mChatIndexs[i]]);
                }
            }
            mChatsFunc.Call(datas);
        }
        catch (Exception e)
        {
            // A parse failure is logged, that conversation is left out, and no callback runs for
            // that file.
            Debugger.LogError("chat load the error" + e.Message);
        }
    }

    public void AddPrivateChat(LuaInterface.LuaTable chat, int num)
    {
        if (chat == null)
        {
            return;
        }
        try
        {
            var item = new ChatData();
            // These fields are required: a missing key or non-numeric text throws, and the catch
            // below logs it before any model state has changed.
            item.role_id = int.Parse(chat["playerID"].ToString());
            item.channel_id = byte.Parse(chat["channelType"].ToString());
            //获取输入的信息
            item.content = chat["txt"].ToString();
            if (chat["voiceTxt"] != null)
            {
                item.sound_info = chat["voiceTxt"].ToString();
            }
            item.type = byte.Parse(chat["txtType"].ToString());

            if (chat["idList"] != null)
            {
                var idList = chat["idList"] as LuaInterface.LuaTable;
                // Lua arrays start at 1, so the loop runs from 1 to Count; each entry's modelID
                // becomes the key and its guid the value.
                for (int i = 1; i <= idList.Count; i++)
                {
                    var idListItem = idList[i] as LuaInterface.LuaTable;
                    var idKey = new KeyValueClass();
                    idKey.key = int.Parse(idListItem["modelID"].ToString());
                    idKey.value = int.Parse(idListItem["guid"].ToString());
                    item.ids.Add(idKey);
                }
            }

            // Optional fields fall back to empty text or 0 when absent.
            item.name = chat["playerName"] != null ? chat["playerName"].ToString() : string.Empty;            
            item.job = chat["jobID"] != null ? byte.Parse(chat["jobID"].ToString()) : (byte)0;
            item.lv = chat["playerLevel"] != null ? int.Parse(chat["playerLevel"].ToString()) : 0;
            item.time = chat["voiceLength"] != null ? int.Parse(chat["voiceLength"].ToString()) : 0;
            item.to_id= chat["toID"] != null ? int.Parse(chat["toID"].ToString()) : 0;

            // The conversation key is the other party. Example: with mPlayerID 100, a sent message
            // from 100 to 200 is filed under 200, and a received message from 300 is filed under
            // 300.
            int tempID = (item.role_id == mPlayerID ? item.to_id : item.role_id);

            if (!mAllChatDatas.ContainsKey(tempID))
            {
                mAllChatDatas[tempID] = new PrivateChatPlayer();
                mAllChatDatas[tempID].toPlayerID = tempID;
            }
            else
            {
                // Removing the id and then inserting it at 0 moves an existing partner to the
                // front of the list.
                mChatIndexs.Remove(tempID);
            }
            // num replaces the stored count rather than adding to it.
            mAllChatDatas[tempID].unLoadNum = num;
            mChatIndexs.Insert(0, tempID);
            mAllChatDatas[tempID].chatList.Add(item);

            // The index is written first, and SavePrivateChatPlayers creates the chat directory if
            // it is missing.
            SavePrivateChatPlayers();
            SavePrivateChats(mAllChatDatas[tempID]);
        }
        catch (Exception e)
        {
            Debugger.LogError("chat save the error" + e.Message);
        }
    }

    /// <summary>
    /// Only known partners are updated; an unknown id writes nothing.
    /// </summary>
    public void SetUnLoadNum(int toPlayerID, int num)
    {
        if (mAllChatDatas.ContainsKey(toPlayerID))
        {
            mAllChatDatas[toPlayerID].unLoadNum = num;
            SavePrivateChats(mAllChatDatas[toPlayerID]);
        }
    }

    /// <summary>
    /// An unknown id leaves memory unchanged but still rewrites the index.
    /// </summary>
    public void RemovePrivateChats(int toPlayerID)
    {
        mAllChatDatas.Remove(toPlayerID);
        mChatIndexs.Remove(toPlayerID);

        SavePrivateChatPlayers();

        string path = FileUtility.GetPrivateChatPath() + "/chat_" + mServerID + "_" + toPlayerID + ".chatbytes";
        if (File.Exists(path))
        {
            File.Delete(path);
        }
    }

    private void SavePrivateChats(PrivateChatPlayer data)
    {
        // An empty conversation writes no file.
        if (data == null || data.chatList.Count <= 0)
        {
            return;
        }
        BytesWriter writer = new BytesWriter();

        writer.WriteData(data.toPlayerID);
        writer.WriteData(data.unLoadNum);
        writer.WriteData(data.chatList.Count);
        for (int i = 0; i < data.chatList.Count; i++)
        {
            writer.WriteData(data.chatList[i].role_id);
            writer.WriteData(data.chatList[i].to_id);
            writer.WriteData(data.chatList[i].channel_id);
            writer.WriteData(data.chatList[i].content);
            writer.WriteData(data.chatList[i].sound_info);
            writer.WriteData(data.chatList[i].type);
            writer.WriteData(data.chatList[i].ids.Count);
            for (int j = 0; j < data.chatList[i].ids.Count; j++)
            {
                writer.WriteData(data.chatList[i].ids[j].key);
                writer.WriteData(data.chatList[i].ids[j].value);
            }
            writer.WriteData(data.chatList[i].name);
            writer.WriteData(data.chatList[i].job);
            writer.WriteData(data.chatList[i].lv);
            writer.WriteData(data.chatList[i].time);         
        }
        string path = FileUtility.GetPrivateChatPath() + "/chat_" + mServerID + "_" + data.toPlayerID + ".chatbytes";

        // FileMode.Create replaces any existing file, so each save writes the full conversation.
        FileStream file = new FileStream(path, FileMode.Create);
        var bytes = writer.GetBytes();
        file.Write(bytes, 0, bytes.Length);
        file.Flush();
        file.Close();
    }

    private void SavePrivateChatPlayers()
    {
        BytesWriter writer = new BytesWriter();
        // This is the same layout OnChatPlayerLoad reads: the count, then the ids in mChatIndexs
        // order.
        writer.WriteData(mChatIndexs.Count);
        for (int i = 0; i < mChatIndexs.Count; i++)
        {
            writer.WriteData(mChatIndexs[i]);
        }

        if (!Directory.Exists(FileUtility.GetPrivateChatPath()))
        {
            Directory.CreateDirectory(FileUtility.GetPrivateChatPath());
        }
        FileStream file = new FileStream(FileUtility.GetPrivateChatPath() + "/chatplayer_" + mServerID + "_" + mPlayerID + ".chatbytes", FileMode.Create);
        var bytes = writer.GetBytes();
        file.Write(bytes, 0, bytes.Length);
        file.Flush();
        file.Close();
    }
}
