/*
 * Streams the shop list of a Shop_Refresh_response to a Lua callback. ParsePBShopObj writes each
 * PBShop as an unnamed object of eleven fields. Unlike Shop_Get_List_responseTranslate, no
 * resetTime follows the array.
 */
using LuaInterface;
using PBMessage;
public class Shop_Refresh_responseTranslate : ResponseTranslate
{
    public Shop_Refresh_response target;
    public Shop_Refresh_responseTranslate() { }
    public Shop_Refresh_responseTranslate(Shop_Refresh_response target)
    {
        this.target = target;
    }
    public override void SetTarget(object target)
    {
        this.target = target as Shop_Refresh_response;
    }
    public override void Execute(LuaFunction commandFunc)
    {

        if (target.shop != null)
        {
            commandFunc.Call((short)TempState.BeginArray, "shop");
            for (int i = 0; i < target.shop.Count; i++)
            {
                PBShop obj = target.shop[i];
                // Null entries are skipped without a placeholder.
                if (obj != null)
                {
                    this.ParsePBShopObj(obj, string.Empty, commandFunc);
                }
            }
            commandFunc.Call((short)TempState.EndObject, "shop");
        }
    }
    /// <summary>
    /// Writes the same fields in the same order as Shop_Get_List_responseTranslate.ParsePBShopObj,
    /// so both kinds of shop object reach Lua in the same shape. A field added to one method does
    /// not appear in the other.
    /// </summary>
    private void ParsePBShopObj(PBShop obj, string fieldName, LuaFunction commandFunc)
    {
        commandFunc.Call((short)TempState.BeginObject, fieldName);

        ExecuteValueType("stall", obj.stall, commandFunc);

        ExecuteValueType("ware_id", obj.ware_id, commandFunc);

        ExecuteValueType("ware_num", obj.ware_num, commandFunc);

        ExecuteValueType("price_type", obj.price_type, commandFunc);

        ExecuteValueType("price_num", obj.price_num, commandFunc);

        ExecuteValueType("isDiscount", obj.isDiscount, commandFunc);

        ExecuteValueType("effect", obj.effect, commandFunc);

        ExecuteValueType("times", obj.times, commandFunc);

        ExecuteValueType("discountValue", obj.discountValue, commandFunc);

        ExecuteValueType("discountEnd", obj.discountEnd, commandFunc);

        ExecuteValueType("offTime", obj.offTime, commandFunc);

        commandFunc.Call((short)TempState.EndObject, fieldName);
    }
}
