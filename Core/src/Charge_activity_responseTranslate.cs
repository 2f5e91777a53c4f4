/*
 * Walks a Charge_activity_response depth-first and replays it to a Lua callback as nested open and
 * end calls. Execute opens the rechareges list, and each activity descends through
 * ParsePBRechargeActivityObj into its chargeInfo (ParsePBRechargeInfoObj, then its reward_info
 * entries via ParsePBRechargeActivityRewardObj) and its exchange entries
 * (ParsePBExchangeCollectionObj), with PBPair goods at the bottom. Every opening call is matched
 * by a LUA_END_ARG with the same name, so the nesting is carried by call order alone.
 */
using UnityEngine;
using LuaInterface;
using PBMessage;

public class Charge_activity_responseTranslate:ResponseTranslate
{
    public PBMessage.Charge_activity_response target;

    public Charge_activity_responseTranslate() :base()
    {

    }

    public Charge_activity_responseTranslate(PBMessage.Charge_activity_response target) :base()
    {
        this.target = target;
    }

    public override void SetTarget(object target)
    {
        this.target = target as PBMessage.Charge_activity_response;
    }

    public override void Execute(LuaFunction commandFunc)
    {
        // A null rechareges list emits nothing; null entries inside it are skipped without any
        // marker, so the Lua list can be shorter than the source list.
        if (target.rechareges != null)
        {
            commandFunc.Call(GameConst.LUA_LIST_ARG, "rechareges");

            for (int i = 0; i < target.rechareges.Count; i++)
            {
                PBMessage.PBRechargeActivity obj = target.rechareges[i];

                if (obj != null)
                {
                    ParsePBRechargeActivityObj(obj, string.Empty, commandFunc);
                }

            }

            commandFunc.Call(GameConst.LUA_END_ARG, "rechareges");
        }

    }

    /// <summary>
    /// Leaf helper shared by the goods lists of both reward entries and exchange collections.
    /// </summary>
    private void ParsePBPairObj(PBMessage.PBPair obj, string fieldName, LuaFunction commandFunc)
    {
        commandFunc.Call(GameConst.LUA_MSG_ARG, fieldName);

        ExecuteValueType("key", obj.key,commandFunc);

        ExecuteValueType("value", obj.value,commandFunc);

        commandFunc.Call(GameConst.LUA_END_ARG, fieldName);
    }
    private void ParsePBRechargeActivityRewardObj(PBMessage.PBRechargeActivityReward obj, string fieldName, LuaFunction commandFunc)
    {
        commandFunc.Call(GameConst.LUA_MSG_ARG, fieldName);

        ExecuteValueType("price", obj.price,commandFunc);

        // As with every nested list here, a null goods list is omitted entirely rather than sent
        // empty.
        if (obj.goods != null)
        {
            commandFunc.Call(GameConst.LUA_LIST_ARG, "goods");

            for (int i = 0; i < obj.goods.Count; i++)
            {
                PBMessage.PBPair o = obj.goods[i];

                if (o != null)
                {
                    ParsePBPairObj(o, string.Empty, commandFunc);
                }

            }

            commandFunc.Call(GameConst.LUA_END_ARG, "goods");
        }


        commandFunc.Call(GameConst.LUA_END_ARG, fieldName);
    }
    private void ParsePBRechargeInfoObj(PBMessage.PBRechargeInfo obj, string fieldName, LuaFunction commandFunc)
    {
        commandFunc.Call(GameConst.LUA_MSG_ARG, fieldName);

        ExecuteValueType("charge", obj.charge,commandFunc);

        // drawAward holds ints, which cannot be null, so every element is emitted with an empty
        // name and no per-item message markers.
        if (obj.drawAward != null)
        {
            commandFunc.Call(GameConst.LUA_LIST_ARG, "drawAward");

            for (int i = 0; i < obj.drawAward.Count; i++)
            {
                int o = obj.drawAward[i];

                ExecuteValueType(string.Empty, o,commandFunc);

            }

            commandFunc.Call(GameConst.LUA_END_ARG, "drawAward");
        }


        if (obj.reward_info != null)
        {
            commandFunc.Call(GameConst.LUA_LIST_ARG, "reward_info");

            // Each reward is a message, so it gets its own open and end markers; one reward with
            // one goods pair gives MSG, price, LIST goods, MSG, key, value, END, END goods, END.
            for (int i = 0; i < obj.reward_info.Count; i++)
            {
                PBMessage.PBRechargeActivityReward o = obj.reward_info[i];

                if (o != null)
                {
                    ParsePBRechargeActivityRewardObj(o, string.Empty, commandFunc);
                }

            }

            commandFunc.Call(GameConst.LUA_END_ARG, "reward_info");
        }


        commandFunc.Call(GameConst.LUA_END_ARG, fieldName);
    }
    private void ParsePBExchangeCollectionObj(PBMessage.PBExchangeCollection obj, string fieldName, LuaFunction commandFunc)
    {
        commandFunc.Call(GameConst.LUA_MSG_ARG, fieldName);

        ExecuteValueType("sort", obj.sort,commandFunc);

        if (obj.goods != null)
        {
            commandFunc.Call(GameConst.LUA_LIST_ARG, "goods");

            for (int i = 0; i < obj.goods.Count; i++)
            {
                PBMessage.PBPair o = obj.goods[i];

                if (o != null)
                {
                    ParsePBPairObj(o, string.Empty, commandFunc);
                }

            }

            commandFunc.Call(GameConst.LUA_END_ARG, "goods");
        }


        // product, maxNum and num come after the goods list, so the Lua side receives them only
        // once that list is closed.
        ExecuteValueType("product", obj.product,commandFunc);

        ExecuteValueType("maxNum", obj.maxNum,commandFunc);

        ExecuteValueType("num", obj.num,commandFunc);


        commandFunc.Call(GameConst.LUA_END_ARG, fieldName);
    }
    private void ParsePBRechargeActivityObj(PBMessage.PBRechargeActivity obj, string fieldName, LuaFunction commandFunc)
    {
        commandFunc.Call(GameConst.LUA_MSG_ARG, fieldName);

        ExecuteValueType("huodongId", obj.huodongId,commandFunc);

        ExecuteValueType("end_time", obj.end_time,commandFunc);

        // chargeInfo is a single message, so it is opened under its own field name rather than the
        // empty name used for list elements.
        if (obj.chargeInfo != null)
        {
            ParsePBRechargeInfoObj(obj.chargeInfo, "chargeInfo", commandFunc);
        }

        if (obj.exchange != null)
        {
            commandFunc.Call(GameConst.LUA_LIST_ARG, "exchange");

            for (int i = 0; i < obj.exchange.Count; i++)
            {
                PBMessage.PBExchangeCollection o = obj.exchange[i];

                if (o != null)
                {
                    ParsePBExchangeCollectionObj(o, string.Empty, commandFunc);
                }

            }

            commandFunc.Call(GameConst.LUA_END_ARG, "exchange");
        }


        commandFunc.Call(GameConst.LUA_END_ARG, fieldName);
    }
}
