/*
 * Streams the role block of a login_Role_response into Lua as one nested message named "role". A
 * null role produces no calls at all.
 */
using LuaInterface;
using PBMessage;

public class login_Role_responseTranslate : ResponseTranslate
{

	public PBMessage.login_Role_response target;

	public login_Role_responseTranslate()
	{
	}

	public login_Role_responseTranslate(PBMessage.login_Role_response target)
	{
		this.target = target;
	}

	public override void SetTarget(object target)
	{
		this.target = target as PBMessage.login_Role_response;
	}

	public override void Execute(LuaFunction commandFunc)
	{
		// Unlike list elements, this nested message carries the real field name, so Lua can file
		// it under "role".
		if (target.role != null)
		{
			ParsePBRoleSimpInfoObj(target.role, "role", commandFunc);
		}
	}

	/// <summary>
	/// Emits LUA_MSG_ARG, then the role's fields, then LUA_END_ARG. Every numeric field is always
	/// sent, and name only when non-null.
	/// </summary>
	private void ParsePBRoleSimpInfoObj(PBMessage.PBRoleSimpInfo obj, string fieldName, LuaFunction commandFunc)
	{
		commandFunc.Call(GameConst.LUA_MSG_ARG, fieldName);
		ExecuteValueType("guid", obj.guid, commandFunc);
		ExecuteValueType("jobId", obj.jobId, commandFunc);
		if (obj.name != null)
		{
			ExecuteValueType("name", obj.name, commandFunc);
		}

		ExecuteValueType("camp", obj.camp, commandFunc);
		ExecuteValueType("fashion_pos_1", obj.fashion_pos_1, commandFunc);
		ExecuteValueType("fashion_pos_2", obj.fashion_pos_2, commandFunc);
		ExecuteValueType("islind", obj.islind, commandFunc);
		ExecuteValueType("is_first", obj.is_first, commandFunc);
		ExecuteValueType("sceneId", obj.sceneId, commandFunc);
		ExecuteValueType("sceneOnlyId", obj.sceneOnlyId, commandFunc);
		ExecuteValueType("title", obj.title, commandFunc);
		commandFunc.Call(GameConst.LUA_END_ARG, fieldName);
	}
}
