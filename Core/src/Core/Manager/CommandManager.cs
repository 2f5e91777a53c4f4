/*
 * Acts as a string-keyed publish/subscribe hub. Listeners register per command and get an int id,
 * and each command owns one CommandData payload that callers fill before notifying. A notify runs
 * every C# callback of that command and then every Lua callback, passing the shared payload, and
 * may then clear it. Four dictionaries share the id: commandDic lists ids per command,
 * commandIdDic and commandIdLuaDic map an id to its callback, and idCommandDic maps it back to its
 * command. Notifications for certain command names are queued instead and drained one per Update
 * call.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using LuaInterface;


namespace Core.Manager
{
    public class CommandManager : ISingleton<CommandManager>
    {
        /// <summary>
        /// Static, so every instance draws from one counter; it is incremented before use, so the
        /// first id is int.MinValue + 1.
        /// </summary>
        private static int _id = int.MinValue;

        /// <summary>
        /// On reaching int.MaxValue the counter wraps to int.MinValue and the next id is
        /// int.MinValue + 1, so ids can be negative and are distinct only until the range has been
        /// used once.
        /// </summary>
        static int GetCommandId()
        {
            if (_id >= int.MaxValue)
            {
                _id = int.MinValue;
            }

            _id++;

            return _id;
        }

        /// <summary>
        /// Listener ids per command in registration order; DoNotify calls callbacks in this order.
        /// </summary>
        Dictionary<string, List<int>> commandDic = new Dictionary<string, List<int>>();

        /// <summary>
        /// Created by InitCommand, so a command has no payload until SetData or AddListener has
        /// touched it.
        /// </summary>
        Dictionary<string, CommandData> commandDataDic = new Dictionary<string, CommandData>();

        /// <summary>
        /// C# callback per listener id; removed listeners stay as keys with a null value.
        /// </summary>
        Dictionary<int, Action<CommandData>> commandIdDic = new Dictionary<int, Action<CommandData>>();
        /// <summary>
        /// Reverse lookup used by RemoveListener to find the id list an id belongs to.
        /// </summary>
        Dictionary<int, string> idCommandDic = new Dictionary<int, string>();

        /// <summary>
        /// Lua callback per listener id, sharing ids with the C# dictionary.
        /// </summary>
        Dictionary<int, LuaFunction> commandIdLuaDic = new Dictionary<int, LuaFunction>();

        // 增添存放网络消息逻辑到主世界线性缓冲区
        List<CommandParam> CommandParamList = new List<CommandParam>();

        public CommandManager() { }
        public override void Dispose()
        {
            Clear();
        }

        /// <summary>
        /// 每帧刷新执行网络消息
        /// </summary>
        public override void Update()
        {
            // Only the oldest queued entry runs per call, so three queued notifications take three
            // Update calls.
            if (CommandParamList.Count > 0)
            {
                
                CommandParam cmd = CommandParamList[0];
                DoNotify(cmd.commond, cmd.isClear);
                // Removed only after DoNotify, so a command queued by a listener during that call
                // lands behind it in the list.
                CommandParamList.Remove(cmd);
            }
        }       

        void AddCommandParmam(string commond, bool isClear)
        {
            CommandParam pragma = new CommandParam(commond, isClear);

            CommandParamList.Add(pragma);
        }

        /// <summary>
        /// Creates payload and id list only when absent, so repeated calls keep existing data and
        /// listeners.
        /// </summary>
        void InitCommand(string command)
        {
            CommandData data = null;

            if (!commandDataDic.TryGetValue(command, out data))
            {
                commandDataDic[command] = new CommandData();
            }

            List<int> idList = null;

            if (!commandDic.TryGetValue(command, out idList))
            {
                commandDic[command] = new List<int>();
            }
        }

        CommandData GetCommandData(string command)
        {
            CommandData data = null;

            if (commandDataDic.TryGetValue(command, out data))
            {
                return data;
            }

            return null;
        }

        List<int> GetCommandIdList(string command)
        {
            List<int> idList = null;

            if (commandDic.TryGetValue(command, out idList))
            {
                return idList;
            }

            return null;
        }

        public void SetProtocolData(string command, System.Object content)
        {
            SetData(command, CommandData.PROTOCOL, content);
        }
        /// <summary>
        /// 设置默认数据
        /// </summary>
        /// <param name="command"></param>
        /// <param name="content"></param>
        public void SetDefaultData(string command, System.Object content)
        {
            SetData(command, CommandData.DEFAULT, content); ;
        }

        /// <summary>
        /// 设置一组数据，通过Key来标识。
        /// </summary>
        /// <param name="command"></param>
        /// <param name="key"></param>
        /// <param name="content"></param>
        public void SetData(string command, string key, System.Object content)
        {
            // Initialising first means data set before any listener registers is kept for the
            // first notify.
            InitCommand(command);

            CommandData data = GetCommandData(command);

            if (data != null)
            {
                data.SetData(key, content);
            }
        }

        /// <summary>
        /// Returns null both for a command never initialised and for an unset key.
        /// </summary>
        public System.Object GetData(string command, string key)
        {
            CommandData data = GetCommandData(command);

            if (data != null)
            {
                return data.GetData(key);
            }

            return null;
        }

        public System.Object GetDefaultData(string command)
        {
            CommandData data = GetCommandData(command);

            if (data != null)
            {
                return data.GetDefaultData();
            }

            return null;
        }

        public void ClearCommandData(string command)
        {
            CommandData data = GetCommandData(command);

            if (data != null)
            {
                data.Clear();
            }
        }

        /// <summary>
        /// InitCommand has just created the id list, so the id is registered and returned even when
        /// both callbacks are null.
        /// </summary>
        int DoAddListener(string command, Action<CommandData> callBack1, LuaFunction callBack2)
        {
            InitCommand(command);

            List<int> list = GetCommandIdList(command);

            if (list != null)
            {
                int id = GetCommandId();

                list.Add(id);

                if (callBack1 != null)
                {
                    commandIdDic[id] = callBack1;
                }

                if (callBack2 != null)
                {
                    commandIdLuaDic[id] = callBack2;
                }

                idCommandDic[id] = command;

                return id;
            }

            return -1;
        }

        public int AddListener(string command, LuaFunction callBack)
        {
            return DoAddListener(command, null, callBack);
        }

        public int AddListener(int command, Action<CommandData> callBack)
        {
            // The int becomes its decimal string, so command 263 registers under "263".
            return AddListener(command.ToString(), callBack);
        }

        public int AddListener(string command, Action<CommandData> callBack)
        {
            return DoAddListener(command, callBack, null);
        }

        /// <summary>
        /// Entries are set to null rather than removed, so a C#-only listener also gains a null Lua
        /// entry; DoNotify skips nulls. A repeated call returns false because idCommandDic then
        /// yields null.
        /// </summary>
        public bool RemoveListener(int commandId)
        {
            string command = string.Empty;

            idCommandDic.TryGetValue(commandId, out command);

            if (!string.IsNullOrEmpty(command))
            {
                List<int> list = GetCommandIdList(command);

                if (list != null)
                {
                    commandIdDic[commandId] = null;
                    commandIdLuaDic[commandId] = null;
                    idCommandDic[commandId] = null;

                    list.Remove(commandId);

                    return true;
                }
            }

            return false;
        }

        public bool Notify(string command)
        {
            // These names are queued for Update with clearing on and report true before any
            // listener has run.
            if (command == "c263" || command == "GoBackLogin")
            {
                AddCommandParmam(command, true);
                return true;
            }
            else
                return DoNotify(command, true);
        }

        /// <summary>
        /// Only one command name is deferred in this overload.
        /// </summary>
        public bool Notify(string command, bool isClearData)
        {
            if (command == "c263")
            {
                AddCommandParmam(command, isClearData);
                return true;
            }
            else
                return DoNotify(command, isClearData);
        }

        /// <summary>
        /// 通知消息已经处理
        /// </summary>
        /// <param name="command"></param>
        /// <param name="defaultContent"></param>
        /// <param name="isClearData"></param>
        public void Notify(string command, System.Object defaultContent, bool isClearData = true)
        {
            // The default value is stored only if the command was already initialised, otherwise
            // it is dropped; for a deferred command it stays set until Update dispatches it.
            CommandData data = GetCommandData(command);

            if (data != null)
            {
                data.SetDefaultData(defaultContent);
            }

            if (command == "c263")
            {
                AddCommandParmam(command, isClearData);
            }
            else
                DoNotify(command, isClearData);
        }
       
        public bool Notify(string command, string key, System.Object content, bool isClearData)
        {
            // As above, the keyed value is dropped for a command that has no payload yet.
            CommandData data = GetCommandData(command);

            if (data != null)
            {
                data.SetData(key, content);
            }

            if (command == "c263")
            {
                AddCommandParmam(command, isClearData);
                return true;
            }
            else
                return DoNotify(command, isClearData);

        }

        /// <summary>
        /// Returns true when the command has payload and id list, even with no listeners; false
        /// when unknown. An exception is logged, stops the remaining callbacks, skips the clear and
        /// yields false.
        /// </summary>
        bool DoNotify(string command, bool isClearData)
        {
            try
            {
                CommandData data = null;

                if (commandDataDic.TryGetValue(command, out data))
                {
                    List<int> idList = null;

                    if (commandDic.TryGetValue(command, out idList))
                    {
                        // The ids are copied before each pass, so listeners removed or added
                        // during a pass do not shift it.
                        List<int> ids = new List<int>(idList);
                        for (int i = 0; i < ids.Count; i++)
                        {
                            Action<CommandData> callBack = null;

                            if (commandIdDic.TryGetValue(ids[i], out callBack) && callBack != null)
                            {
                                callBack(data);
                            }
                        }

                        // Copied again so the Lua pass sees listeners that C# callbacks added or
                        // removed.
                        ids = new List<int>(idList);
                        for (int i = 0; i < ids.Count; i++)
                        {
                            LuaFunction callBack = null;

                            if (commandIdLuaDic.TryGetValue(ids[i], out callBack) && callBack != null)
                            {
                                callBack.Call(data);
                            }
                        }

                        // Clearing after both passes lets every listener see the same data.
                        if (isClearData)
                        {
                            data.Clear();
                        }

                        return true;
                    }

                }
            return false;
            }
            catch (System.Exception e)
            {
            	Debug.LogError("exception:"+e.ToString());
                return false;
            }
            

        }

        /// <summary>
        /// Empties payloads and id lists but keeps the command keys, so later calls reuse the same
        /// CommandData objects.
        /// </summary>
        public void Clear()
        {
            foreach (System.Collections.Generic.KeyValuePair<string, CommandData> kvp in commandDataDic)
            {
                kvp.Value.Clear();
            }

            foreach (System.Collections.Generic.KeyValuePair<string, List<int>> kvp in commandDic)
            {
                kvp.Value.Clear();
            }

            commandIdDic.Clear();
            commandIdLuaDic.Clear();

            idCommandDic.Clear();
        }

        public bool RemoveListeners(string command)
        {
            return RemoveListeners(command, true);
        }

        /// <summary>
        /// Returns false only for a command never initialised. Ids are nulled in all three maps and
        /// the list emptied, so RemoveListener on those ids later returns false.
        /// </summary>
        public bool RemoveListeners(string command, bool isClearData)
        {
            if (isClearData)
            {
                ClearCommandData(command);
            }

            List<int> idList = GetCommandIdList(command);

            if (idList != null)
            {
                foreach (int id in idList)
                {
                    commandIdLuaDic[id] = null;
                    commandIdDic[id] = null;

                    idCommandDic[id] = null;
                }

                idList.Clear();

                return true;
            }

            return false;
        }
    }
}
