// Stands in for the Lua bridge's Debugger: writes its messages through the engine's log.
namespace LuaInterface
{
    public static class Debugger
    {
        public static void LogError(string str)
        {
            UnityEngine.Debug.LogError(str);
        }
    }
}
