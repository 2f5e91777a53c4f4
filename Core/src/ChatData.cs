/*
 * Holds one chat message: sender, target, channel, text, voice data, attached key/value pairs and
 * sender profile. PrivateChatModel fills it from Lua tables or saved bytes and writes it back.
 */
using System.Collections.Generic;



/// <summary>
/// 聊天数据
/// </summary>
public  class ChatData
{
    public   int role_id;
    public   int to_id;
    public   byte channel_id;
    public   string content;
    public  string sound_info = string.Empty;
    public   byte type;

    public   List<KeyValueClass> ids = new List<KeyValueClass>();
	 public  string name;
	 public  byte job;
     public  int lv;
    /// <summary>
    /// 秒 000；0-60 只限语音离线消息
    /// </summary>
     public  int time;

	public ChatData(){

	}

    /// <summary>
    /// Copies the ids entries in their stored order into a new LuaList.
    /// </summary>
    public LuaList GetChatItems()
    {
        LuaList ll = new LuaList();
        for (int i = 0; i < this.ids.Count; i++)
        {
            ll.Add(ids[i]);
        }
        
        return ll;
    }
}
