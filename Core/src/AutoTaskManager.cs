/*
 * Keeps one shared auto-task state. Setting it runs Update at once, which does nothing for None
 * and otherwise starts a new Lua manager, runs TaskModel.lua, reads its taskList table and
 * destroys the manager.
 */
using UnityEngine;
using LuaInterface;

public class AutoTaskManager {
    private AutoTaskState mCurTaskState;

    private static AutoTaskManager _instance = null;
    public AutoTaskManager() {}
    /// <summary>
    /// The instance is created on the first call, and every later call returns that same instance.
    /// </summary>
    public static AutoTaskManager GetInstance() {
        if(_instance == null) {
            _instance = new AutoTaskManager();
        }
        return _instance;
    }

    public void SetAutoTaskState(int state) {
        mCurTaskState = (AutoTaskState) state;
        Update();
    }

    public void Update() {
        if(mCurTaskState == AutoTaskState.None) {
            return;
        }


        // A new manager is started and destroyed on each Update, so no Lua state carries over
        // between calls.
        LuaScriptMgr m = new LuaScriptMgr();
        m.Start();

        m.DoFile("TaskModel.lua");
        LuaTable tableListTask = m.GetLuaTable("taskList");
        m.Destroy();
    }
}
