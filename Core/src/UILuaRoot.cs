/*
 * Lua root for the UI: on Start it hands itself to the UIManager singleton, and it lazily caches
 * the CommandManager singleton.
 */
using UnityEngine;
using LuaInterface;
using Core.Manager;

public class UILuaRoot : Core.Base.LuaRootObject
{
    private UIManager manager;
    private CommandManager commander;

	// Use this for initialization
	void Start () {
        manager = ISingleton<UIManager>.Instance;
        manager.UIInit(this);
	}

    public CommandManager GetCommandManager()
    {
        // Fetched on first use and then reused.
        if (commander == null)
        {
            commander = ISingleton<CommandManager>.Instance;
        }
        return commander;
    }
}
