// Stands in for the Lua bridge's LuaBase: a C# handle on a Lua value, held through NLua.
namespace LuaInterface
{
    public abstract class LuaBase
    {
        internal NLua.LuaBase raw;
        internal LuaState owner;

        protected LuaBase(NLua.LuaBase raw, LuaState owner)
        {
            this.raw = raw;
            this.owner = owner;
        }

        internal static object ToLua(object value)
        {
            LuaBase handle = value as LuaBase;
            return handle != null ? handle.raw : value;
        }

        internal static object ToNet(object value, LuaState owner)
        {
            NLua.LuaTable table = value as NLua.LuaTable;
            if (table != null)
            {
                return new LuaTable(table, owner);
            }
            NLua.LuaFunction func = value as NLua.LuaFunction;
            return func != null ? new LuaFunction(func, owner) : value;
        }

        internal static object[] ToNet(object[] values, LuaState owner)
        {
            for (int i = 0; values != null && i < values.Length; i++)
            {
                values[i] = ToNet(values[i], owner);
            }
            return values;
        }
    }
}
