-- Entry of the script layer: LuaRootObject.Awake calls LuaInit with itself and the managers once every script is unpacked.

ResponseHandlers = {}

-- print writes through C's stdout; unbuffered, its lines keep their place among the engine's log lines.
io.stdout:setvbuf("no")

function LuaInit(root, config, cache, ui, timer, protocol, scene)
	LuaRoot = root
	ConfigManager = config
	CacheManager = cache
	UIManager = ui
	TimerManager = timer
	ProtocolManager = protocol
	SceneManager = scene
	luanet.load_assembly("Core")
	CommandManager = luanet.import_type("Core.Manager.CommandManager")
	print("Lua: LuaInit keeps the managers")

	-- The server address is the setting the start leaves in PlayerPrefs.
	luanet.load_assembly("UnityEngine")
	local PlayerPrefs = luanet.import_type("UnityEngine.PlayerPrefs")
	local ip = PlayerPrefs.GetString("ServerIp", "127.0.0.1")
	local port = PlayerPrefs.GetInt("ServerPort", 9001)

	-- The stories of the scenes load with the launch; they count towards the loading screen.
	SceneManager:GetSceneLoader():LoadStoryData()

	ProtocolManager:InitDeserializeFunc(OnResponseStart, OnResponseCommand, OnResponseEnd)
	ProtocolManager:SetIpAddress(ip, port)
	ProtocolManager:Connect(OnConnected)
	print("Lua: connecting to " .. ip .. ":" .. tostring(port))
end

function OnConnected()
	print("Lua: connected")
end

-- A server message arrives as a run of commands (ProtocolOperateType): 1 value, 2 object table, 3 end of table, 4 array table.
local stack

function OnResponseStart()
	Response = {}
	stack = { { table = Response, array = false } }
end

function OnResponseCommand(op, name, value)
	local top = stack[#stack]
	if op == 1 then
		if top.array then
			table.insert(top.table, value)
		else
			top.table[name] = value
		end
	elseif op == 2 or op == 4 then
		local t = {}
		if top.array then
			table.insert(top.table, t)
		else
			top.table[name] = t
		end
		table.insert(stack, { table = t, array = op == 4 })
	elseif op == 3 then
		table.remove(stack)
	end
end

function OnResponseEnd()
	print("Lua: response " .. tostring(Response.code) .. " result " .. tostring(Response.result))
	local handler = ResponseHandlers[Response.code]
	if handler then
		handler(Response)
	end
	-- C# listeners of the code (SceneCommander...) read the message from the command's protocol data, set while this runs.
	CommandManager.Instance:Notify(tostring(Response.code))
end
