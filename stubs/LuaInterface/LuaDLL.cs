// Stands in for the Lua bridge's LuaDLL: calls into the native Lua library (KeraLua's liblua54).
using System;
using KeraLua;

namespace LuaInterface
{
    public static class LuaDLL
    {
        public static void lua_unref(IntPtr L, int reference)
        {
            Lua.FromIntPtr(L).Unref(LuaRegistry.Index, reference);
        }
    }
}
