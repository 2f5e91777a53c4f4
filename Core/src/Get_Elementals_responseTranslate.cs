/*
 * Streams an elementals response to a Lua callback as an ordered series of start, value and end
 * calls. Execute walks, in this fixed order, the elementals list, the optional fighting record,
 * the skill_pool pairs, four scalar fields and the tujianFetters pairs. The private Parse helpers
 * bracket each list item and nested record with message start and end markers. They recurse
 * through PBElemental into its own pair lists. Nesting is carried only by call order, so moving
 * any call changes the shape the callback receives.
 */
using LuaInterface;
using PBMessage;
public class Get_Elementals_responseTranslate : ResponseTranslate
{
	public PBMessage.Get_Elementals_response target;
	public Get_Elementals_responseTranslate(){}
	public Get_Elementals_responseTranslate(PBMessage.Get_Elementals_response target)
	{
		this.target = target;
	}
	public override void SetTarget(object target)
	{
		this.target = target as PBMessage.Get_Elementals_response;
	}
	public override void Execute(LuaFunction commandFunc)
	{
		// A null list is skipped entirely, and null entries inside a list are dropped, so a list
		// of 3 with one null yields 2 message blocks.
		if(target.elementals != null)
		{
			commandFunc.Call(GameConst.LUA_LIST_ARG, "elementals");
			for(int index = 0; index < target.elementals.Count; index++)
			{
				PBMessage.PBElemental item = target.elementals[index];
				if(item != null)
				{
					ParsePBElementalObj(item, string.Empty, commandFunc);
				}
			}
			commandFunc.Call(GameConst.LUA_END_ARG, "elementals");
		}
		// The fighting record is a single nested message rather than a list, so its markers carry
		// the name "fighting"; when it is null, nothing is emitted for it.
		if(target.fighting != null)
		{
			ParsePBFightElementalObj(target.fighting, "fighting", commandFunc);
		}
		if(target.skill_pool != null)
		{
			commandFunc.Call(GameConst.LUA_LIST_ARG, "skill_pool");
			for(int index = 0; index < target.skill_pool.Count; index++)
			{
				PBMessage.PBPair item = target.skill_pool[index];
				if(item != null)
				{
					ParsePBPairObj(item, string.Empty, commandFunc);
				}
			}
			commandFunc.Call(GameConst.LUA_END_ARG, "skill_pool");
		}
		// These four fields are passed without a null check, unlike the lists and the record
		// above.
		ExecuteValueType("ele1cd", target.ele1cd, commandFunc);
		ExecuteValueType("ele2cd", target.ele2cd, commandFunc);
		ExecuteValueType("tujianLv", target.tujianLv, commandFunc);
		ExecuteValueType("tujianExp", target.tujianExp, commandFunc);
		if(target.tujianFetters != null)
		{
			commandFunc.Call(GameConst.LUA_LIST_ARG, "tujianFetters");
			for(int index = 0; index < target.tujianFetters.Count; index++)
			{
				PBMessage.PBPair item = target.tujianFetters[index];
				if(item != null)
				{
					ParsePBPairObj(item, string.Empty, commandFunc);
				}
			}
			commandFunc.Call(GameConst.LUA_END_ARG, "tujianFetters");
		}
	}
	private void ParsePBPairObj(PBMessage.PBPair obj, string fieldName, LuaFunction commandFunc)
	{
		commandFunc.Call(GameConst.LUA_MSG_ARG, fieldName);
		ExecuteValueType("key", obj.key, commandFunc);
		ExecuteValueType("value", obj.value, commandFunc);
		commandFunc.Call(GameConst.LUA_END_ARG, fieldName);
	}
	/// <summary>
	/// Emits one elemental as a message block: five scalars, the attrs and skills pair lists,
	/// skill_point, the train_propertys and eleSkill pair lists, then guid. Each list follows the
	/// same null-skip rule as Execute.
	/// </summary>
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
	/// <summary>
	/// Emits the four ids of the fighting record inside one message block named by fieldName.
	/// </summary>
	private void ParsePBFightElementalObj(PBMessage.PBFightElemental obj, string fieldName, LuaFunction commandFunc)
	{
		commandFunc.Call(GameConst.LUA_MSG_ARG, fieldName);
		ExecuteValueType("fushenId", obj.fushenId, commandFunc);
		ExecuteValueType("banshengId", obj.banshengId, commandFunc);
		ExecuteValueType("zhaohuanId1", obj.zhaohuanId1, commandFunc);
		ExecuteValueType("zhaohuanId2", obj.zhaohuanId2, commandFunc);
		commandFunc.Call(GameConst.LUA_END_ARG, fieldName);
	}
}
