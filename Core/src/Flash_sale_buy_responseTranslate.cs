/*
 * Handles a Flash_sale_buy_response without sending anything to the Lua callback.
 */
using UnityEngine;
using PBMessage;
using LuaInterface;

public class Flash_sale_buy_responseTranslate : ResponseTranslate
{
    public Flash_sale_buy_response target = null;

    public Flash_sale_buy_responseTranslate() : base() { }

    public Flash_sale_buy_responseTranslate(Flash_sale_buy_response target) : base()
    {
        this.target = target;
    }

    public override void SetTarget(object target)
    {
        this.target = target as Flash_sale_buy_response;
    }

    /// <summary>
    /// This Execute never reads target, so a null target causes no exception here.
    /// </summary>
    public override void Execute(LuaFunction commandFunc)
    {
    }
}
