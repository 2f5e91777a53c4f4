// Stands in for the Lua bridge's LuaTable: a Lua table that C# reads through NLua.
using System;

namespace LuaInterface
{
    public class LuaTable : LuaBase
    {
        internal LuaTable(NLua.LuaTable raw, LuaState owner) : base(raw, owner)
        {
        }

        public object this[object key]
        {
            get { return ToNet(((NLua.LuaTable)raw)[ToLua(key)], owner); }
        }

        /// <summary>
        /// The length operator of Lua: the last index of the array part.
        /// </summary>
        public int Count
        {
            get { return Convert.ToInt32(owner.length.Call(raw)[0]); }
        }
    }
}
