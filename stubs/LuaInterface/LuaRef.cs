// Stands in for the Lua bridge's LuaRef: a registry reference waiting to be released.
using System;

namespace LuaInterface
{
    public class LuaRef
    {
        public IntPtr L;
        public int reference;
    }
}
