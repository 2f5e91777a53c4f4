/*
 * Receives iOS login and purchase callbacks as a Unity component and forwards the results into the
 * game. Login success and logout become named notifications through the CommandManager singleton.
 * Store receipts are posted together with the player's role ID and server ID to a pay URL read
 * from PlayerPrefs, with a built-in fallback.
 */
using UnityEngine;
using System.Collections.Generic;
using Core.Manager;
using Fight.Core;

public class IOSIAP : MonoBehaviour
{
    public List<string> productInfo = new List<string>();

    static IOSIAP sInstance = new IOSIAP();
    public static IOSIAP Instance
    {
        get
        {
            return sInstance;
        }
    }

    void ShowProductList(string s)
    {      
        Debug.Log("获取product列表:" + s);
        // Each callback string is appended as is, so repeated callbacks add further entries,
        // duplicates included.
        productInfo.Add(s);
    }

    void ProvideContent(string s)
    {
        Debug.Log("获取商品回执 : " + s);
    }

    void Start()
    {

    }



    public void BuyProductClick(string priductid)
    {
    }

    public void YuWanIOSLogin()
    {
    }

    public void YuWanIOSLoginCallBack(string param)
    {
        Debug.Log("UseKey :    " + param);
        // Passes the raw callback string to listeners of the SdkUserKey notification.
        ISingleton<CommandManager>.Instance.Notify("SdkUserKey", param);
    }

    public void YuWanIOSLoginFail(string param)
    {
        Debug.Log("error message:     " + param);
    }

    public void YuWanIOSLoginOut(string param)
    {
        ISingleton<CommandManager>.Instance.Notify("ReLogin", false);
        Debug.Log("LoginOut     " + param);
    }

    public void AppstoreBuy(string param)
    {
        Debug.Log("LoginOut     " + param);
        WWWForm form = new WWWForm();
        form.AddField("receipt", param);
        // The role ID is cast to int because the form field takes an int.
        form.AddField("RoleID", (int)Models.playerModel.RoleID);
        form.AddField("RoleServerID", Models.playerModel.RoleServerID);
        // Uses the PayUrl preference when it is set and the built-in default otherwise; the
        // server's reply goes to AppstoreBuycallback.
        ISingleton<HttpAccessor>.Instance.StartRequestPost(PlayerPrefs.GetString("PayUrl", "http://203.0.113.10:6666/pay/2"), form,
            AppstoreBuycallback);
    }
    public void AppstoreBuycallback(string param)
    {
        if (param.Contains("OK")) {
        }
           
    }

    public void YuWanIOSPay(string amount, string appuseid, string type, string cporderid, string cpprivateinfo, string waresname)
    {
    }
}
