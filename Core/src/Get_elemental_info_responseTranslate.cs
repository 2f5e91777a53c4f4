/*
 * Streams an elemental-info response to a Lua callback as a single list named elemental. Each
 * non-null PBElemental is bracketed by message start and end markers. Within each elemental the
 * helper emits five scalars, then the attrs and skills pair lists, skill_point, the
 * train_propertys and eleSkill pair lists, and guid. The per-elemental sequence is the same as the
 * one from the helper of the same name in Get_Elementals_responseTranslate, but this response has
 * no fighting record, skill pool or tujian fields.
 */
using LuaInterface;
using PBMessage;
public class Get_elemental_info_responseTranslate : ResponseTranslate
{
	public PBMessage.Get_elemental_info_response target;
	public Get_elemental_info_responseTranslate(){}
	public Get_elemental_info_responseTranslate(PBMessage.Get_elemental_info_response target)
	{
		this.target = target;
	}
	public override void SetTarget(object target)
	{
		this.target = target as PBMessage.Get_elemental_info_response;
	}
	public override void Execute(LuaFunction commandFunc)
	{
		// A null elemental list sends nothing, so Execute can finish without a single call; an
		// empty list sends only the start and end markers.
		if(target.elemental != null)
		{
			commandFunc.Call(GameConst.LUA_LIST_ARG, "elemental");
			for(int index = 0; index < target.elemental.Count; index++)
			{
				PBMessage.PBElemental item = target.elemental[index];
				if(item != null)
				{
					ParsePBElementalObj(item, string.Empty, commandFunc);
				}
			}
			commandFunc.Call(GameConst.LUA_END_ARG, "elemental");
		}
	}
	/// <summary>
	/// Each pair becomes an unnamed message block holding key then value; only its position inside
	/// the enclosing list ties it to attrs, skills or the other lists.
	/// </summary>
	private void ParsePBPairObj(PBMessage.PBPair obj, string fieldName, LuaFunction commandFunc)
	{
		commandFunc.Call(GameConst.LUA_MSG_ARG, fieldName);
		ExecuteValueType("key", obj.key, commandFunc);
		ExecuteValueType("value", obj.value, commandFunc);
		commandFunc.Call(GameConst.LUA_END_ARG, fieldName);
	}
	private void ParsePBElementalObj(PBMessage.PBElemental obj, string fieldName, LuaFunction commandFunc)
	{
		commandFunc.Call(GameConst.LUA_MSG_ARG, fieldName);
		ExecuteValueType("id", obj.id, commandFunc);
		ExecuteValueType("level", obj.level, commandFunc);
		ExecuteValueType("exp", obj.exp, commandFunc);
		ExecuteValueType("star", obj.star, commandFunc);
		ExecuteValueType("rank", obj.rank, commandFunc);
		if(obj.attrs != null)
		{
			commandFunc.Call(GameConst.LUA_LIST_ARG, "attrs");
			for(int index = 0; index < obj.attrs.Count; index++)
			{
				PBMessage.PBPair item = obj.attrs[index];
				if(item != null)
				{
					ParsePBPairObj(item, string.Empty, commandFunc);
				}
			}
			commandFunc.Call(GameConst.LUA_END_ARG, "attrs");
		}
		if(obj.skills != null)
		{
			commandFunc.Call(GameConst.LUA_LIST_ARG, "skills");
			for(int index = 0; index < obj.skills.Count; index++)
			{
				PBMessage.PBPair item = obj.skills[index];
				if(item != null)
				{
					ParsePBPairObj(item, string.Empty, commandFunc);
				}
			}
			commandFunc.Call(GameConst.LUA_END_ARG, "skills");
		}
		ExecuteValueType("skill_point", obj.skill_point, commandFunc);
		if(obj.train_propertys != null)
		{
			commandFunc.Call(GameConst.LUA_LIST_ARG, "train_propertys");
			for(int index = 0; index < obj.train_propertys.Count; index++)
			{
				PBMessage.PBPair item = obj.train_propertys[index];
				if(item != null)
				{
					ParsePBPairObj(item, string.Empty, commandFunc);
				}
			}
			commandFunc.Call(GameConst.LUA_END_ARG, "train_propertys");
		}
		if(obj.eleSkill != null)
		{
			commandFunc.Call(GameConst.LUA_LIST_ARG, "eleSkill");
			for(int index = 0; index < obj.eleSkill.Count; index++)
			{
				PBMessage.PBPair item = obj.eleSkill[index];
				if(item != null)
				{
					ParsePBPairObj(item, string.Empty, commandFunc);
				}
			}
			commandFunc.Call(GameConst.LUA_END_ARG, "eleSkill");
		}
		ExecuteValueType("guid", obj.guid, commandFunc);
		commandFunc.Call(GameConst.LUA_END_ARG, fieldName);
	}
}
