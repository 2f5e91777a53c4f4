/// <summary>
/// Replays a movement broadcast into a Lua function as one message named "infos" holding id, x, y,
/// face and moveing in that order, bracketed by LUA_MSG_ARG and LUA_END_ARG. A null infos sends
/// nothing. target must be set before Execute, because SetTarget's as cast yields null for any
/// other message type.
/// </summary>
public class Move_broad_responseTranslate : ResponseTranslate
	{
		public PBMessage.Move_broad_response target;

		public Move_broad_responseTranslate()
		{
		}

		public Move_broad_responseTranslate(PBMessage.Move_broad_response target)
		{
			this.target = target;
		}

		public override void SetTarget(object target)
		{
			this.target = target as PBMessage.Move_broad_response;
		}

		public override void Execute(LuaInterface.LuaFunction commandFunc)
		{
			if (target.infos != null)
			{
				ParseSceneSpriteMoveObj(target.infos, "infos", commandFunc);
			}
		}
	    private void ParseSceneSpriteMoveObj(PBMessage.SceneSpriteMove obj, string fieldName, LuaInterface.LuaFunction commandFunc)
		{
			commandFunc.Call(GameConst.LUA_MSG_ARG, fieldName);
			ExecuteValueType("id", obj.id, commandFunc);
			ExecuteValueType("x", obj.x, commandFunc);
			ExecuteValueType("y", obj.y, commandFunc);
			ExecuteValueType("face", obj.face, commandFunc);
			ExecuteValueType("moveing", obj.moveing, commandFunc);

			commandFunc.Call(GameConst.LUA_END_ARG, fieldName);
		}
	}
