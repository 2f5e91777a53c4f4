// Stands in for the Lua bridge's LuaScriptMgr: a LuaState that runs script files by name.
using System.Collections.Generic;

namespace LuaInterface
{
    public class LuaScriptMgr
    {
        /// <summary>
        /// NLua releases the references it holds by itself, so nothing is queued here.
        /// </summary>
        public static Queue<LuaRef> refGCList = new Queue<LuaRef>();

        private LuaState lua = new LuaState();

        /// <summary>
        /// The state is made with the manager, so there is nothing left to start.
        /// </summary>
        public void Start()
        {
        }

        public object[] DoFile(string fileName)
        {
            return lua.DoFile(fileName);
        }

        public void Destroy()
        {
            lua.Dispose();
        }

        public LuaTable GetLuaTable(string tableName)
        {
            return lua.GetTable(tableName);
        }
    }
}
