-- Read by AutoTaskManager through LuaScriptMgr.DoFile: the tasks of the auto quest, none until the server sends some.
taskList = {}
