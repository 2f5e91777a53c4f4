/*
 * Keeps one persistent Unity component that calls Android Java code through Unity's JNI wrappers.
 * Awake registers the first instance in a static field and destroys the GameObjects of later
 * copies, so Instance() returns null until an object carrying this component has awoken. Native
 * calls go two ways: static methods on the Java class named by PLATFORM_CLASS (init, string
 * queries chosen by name, a debug message), or instance methods invoked by name on the current
 * Unity player activity (void calls, bool queries, a payment call).
 */
using UnityEngine;

public class AndroidHelper : MonoBehaviour {
    const string PLATFORM_CLASS = "com.phonemanager.unity3d.phoneinfo";
    public AndroidHelper()
    {
    }
    /// <summary>
    /// Set only by the first Awake to run; null before then.
    /// </summary>
    static AndroidHelper m_instance = null;
    public static AndroidHelper Instance()
    {
        return m_instance;
    }
    void Awake()
    {
        if (null != m_instance)
        {
            // A second copy, for example one in a reloaded scene, destroys its whole GameObject
            // and not just this component, so the first instance remains the one that Instance()
            // returns.
            Destroy(this.gameObject);
            return;
        }
        m_instance = this;
        // Keeps the registered instance alive across scene loads.
        DontDestroyOnLoad(this.gameObject);
    }
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	}

    void UserExternalCall(string msg)
    {
    }

    void IAPExternalCall(string msg)
    {
    }

    #region android

    public void AnySdkLogin()
    {        
    }

    public void AnySdkWindowShow()
    {        
    }

    public void AnySdkWindowHide()
    {        
    }

    public void AnySdkCtry()
    {        
    }

    public string AnySdkGetLoginID()
    {
        return string.Empty;
    }

    public bool AnySdkIsLogin()
    {
        return false;
    }

    public void InitPhoneManager()
    {
        AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
        // Reads UnityPlayer's static currentActivity, which gives the Java side the running
        // Android activity.
        AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity");
        using (AndroidJavaClass phoneInfoAndroidJavaClass = new AndroidJavaClass(PLATFORM_CLASS))
        {
            // Hands the activity to the Java class's static init method.
            phoneInfoAndroidJavaClass.CallStatic("init", jo);
        }
    }
    public string platformHelper(string func)
    {
        string result = "";
        using (AndroidJavaClass phoneInfoAndroidJavaClass = new AndroidJavaClass(PLATFORM_CLASS))
        {
            // func names a static Java method that takes no arguments and returns a string; that
            // string is returned unchanged.
            result = phoneInfoAndroidJavaClass.CallStatic<string>(func);
        }
        return result;
    }

    /// <summary>
    /// Debug
    /// </summary>
    /// <param name="str"></param>
    public void PhonemanagerToast(string str)
    {
        using (AndroidJavaClass phoneInfoAndroidJavaClass = new AndroidJavaClass(PLATFORM_CLASS))
        {
            phoneInfoAndroidJavaClass.CallStatic("Debug", str);
        }
    }

    public void IYuWanSDK(string str)
    {
        AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
        AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity");
        // str is the name of an instance method on the activity, called with no arguments and no
        // return value.
        jo.Call(str);
    }

    public bool IYuWanSDKCall(string str)
    {
        AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
        AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity");
        // Same lookup as IYuWanSDK, but the Java method must return a boolean.
        return jo.Call<bool>(str);
    }

    public void IYuWanSDKToPay(string name, string ordernumber, string money, string OnlyID, string Roleinfo)
    {
        AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
        AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity");
        // Passes the five strings in this order to the activity's IYUWantopay method, so the Java
        // method must take five String parameters in matching order.
        jo.Call("IYUWantopay", name, ordernumber, money, OnlyID, Roleinfo);
    }

    public void AnySDKGameInformation(string dataType, string roleId, string roleName, string roleLevel)
    {
    }

    public string AnySDKChannelID()
    {
        return string.Empty;
    }

    public void payForProduct(string ProductPrice,string RoleId,string RoleName,string RoleLevel,string RoleBalance,string VipLevel,string PartyName,string ServerId,string ServerName,string productID)
    {
    }

    #endregion
}
