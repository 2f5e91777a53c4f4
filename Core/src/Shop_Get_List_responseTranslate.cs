/*
 * Streams a Shop_Get_List_response to a Lua callback: the shop list as an array of objects, then
 * resetTime. ParsePBShopObj writes each PBShop's eleven fields in a fixed order between begin and
 * end markers, and the Lua side sees them in that order.
 */
using LuaInterface;
using PBMessage;
public class Shop_Get_List_responseTranslate : ResponseTranslate
{
    public Shop_Get_List_response target;
    public Shop_Get_List_responseTranslate() { }
    public Shop_Get_List_responseTranslate(Shop_Get_List_response target)
    {
        this.target = target;
    }
    public override void SetTarget(object target)
    {
        this.target = target as Shop_Get_List_response;
    }
    public override void Execute(LuaFunction commandFunc)
    {

        if (target.shop != null)
        {
            commandFunc.Call((short)TempState.BeginArray, "shop");
            for (int i = 0; i < target.shop.Count; i++)
            {
                PBShop obj = target.shop[i];
                if (obj != null)
                {
                    // Null shop entries are skipped, and each kept entry becomes an unnamed
                    // object, so four entries with one null give three objects.
                    this.ParsePBShopObj(obj, string.Empty, commandFunc);
                }
            }
            commandFunc.Call((short)TempState.EndObject, "shop");
        }

        // resetTime is sent whether or not shop is null, and always after the array.
        ExecuteValueType("resetTime", target.resetTime, commandFunc);
    }
    /// <summary>
    /// No field here is null-checked; each value goes to ExecuteValueType as it stands.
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
