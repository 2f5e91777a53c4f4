// Stands in for the Lua bridge's LuaFunction: a Lua function that C# calls through NLua.
namespace LuaInterface
{
    public class LuaFunction : LuaBase
    {
        internal LuaFunction(NLua.LuaFunction raw, LuaState owner) : base(raw, owner)
        {
        }

        public object[] Call(params object[] args)
        {
            object[] values = new object[args == null ? 0 : args.Length];
            for (int i = 0; i < values.Length; i++)
            {
                values[i] = ToLua(args[i]);
            }
            return ToNet(((NLua.LuaFunction)raw).Call(values), owner);
        }
    }
}
