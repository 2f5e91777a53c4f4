using UnityEngine;

public class SDKManager : MonoBehaviour {
    private static SDKManager _instance;
    private static AndroidJavaObject agent;
    private static string UNITY_CLASS = "com.unity3d.player.UnityPlayer";

    public static SDKManager GetInstance()
    {
        return _instance;
    }

    void Awake()
    {
        _instance = this;
        using (AndroidJavaClass jc = new AndroidJavaClass(UNITY_CLASS))
            agent = jc.GetStatic<AndroidJavaObject>("currentActivity");

    }

    /**************************************************/

    private LuaInterface.LuaFunction testFunc;

    public void LoginAction()
    {
        agent.Call("LoginSDK");
    }

    private bool isLogin = false;


    /**
     * 成功登录返回接口 
     */

    public void OnLoginCallBack(string param)
    {
        MonoBehaviour.print(param);
        if (testFunc != null)
            testFunc.Call(param);
    }

    /**
     * 游戏切换账号返回接口
     */
    public void OnChangeAccount(string param)
    {
        Core.Manager.ISingleton<Core.Manager.CommandManager>.Instance.Notify("ReLogin");
    }


    /**
     * 提交游戏玩家数据 
     * @param serverid 服务器id
     * @param servername 服务器名称
     * @param roleID 角色ID
     * @param roleName 角色名称
     * @param partyName 公会名称
     * @param level 等级
     * @param viplv VIP等级
     * @param money 拥有钻石数量
     */
    public void SetPlayerInfo(int serverid, string servername, string roleID, string roleName,
        string partyName, string level, string viplv, int money)
    {
        agent.Call("SubmitExtraData", serverid, servername, roleID,
                roleName, partyName, level, viplv, money);
    }

    /**
     * 提交玩家需要支付的信息
     * @param buyNum 购买数量
     * @param coinNum 充值x钻石
     * @param extension 扩展文本
     * @param price 价格
     * @param productId 产品Id
     * @param productName 产品名称
     * @param productDesc 产品的描述
     * @param roleID 角色Id
     * @param roleLevel 角色的等级
     * @param roleName 角色的名称
     * @param serverID 服务器Id
     * @param serverName 服务器名称
     * @param vipLevel 角色的vip等级
     */
    public void SetRechageInfo(int buyNum, int coinNum, string extension, int price,
        string productId, string productName, string productDesc, string roleID,
        int roleLevel, string roleName, string serverID, string serverName, string vipLevel)
    {
        agent.Call("SetRechageInfo", buyNum, coinNum, extension, price, productId, productName,
                productDesc, roleID, roleLevel, roleName, serverID, serverName, vipLevel);
    }

    /***
     * 支持退出游戏
     */
    public void ExitSDK()
    {
        agent.Call("ExitSDK");
    }

    public void SetVelvaDexAndroidCallback(LuaInterface.LuaFunction func)
    {
        testFunc = func;
    }
}
