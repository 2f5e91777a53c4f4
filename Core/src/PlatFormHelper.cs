/*
 * Keeps one instance alive across scene loads and passes non-empty user strings to the command
 * manager as SdkUserKey or SdkIsLogin notifications. Null or empty strings are dropped.
 */
using UnityEngine;

public class PlatFormHelper : MonoBehaviour {

    public PlatFormHelper()
    {
    }
    static PlatFormHelper m_instance = null;
    public static PlatFormHelper Instance()
    {
        return m_instance;
    }

    public void GetUserKey(string user)
    {
        if (user != null && user != string.Empty)
        {
            Core.Manager.ISingleton<Core.Manager.CommandManager>.Instance.Notify("SdkUserKey", user);
        }
    }

    public void GetIsLogin(string user)
    {
        if (user != null && user != string.Empty)
        {
            Core.Manager.ISingleton<Core.Manager.CommandManager>.Instance.Notify("SdkIsLogin", user);
        }
    }

    void Awake()
    {
        // A later copy destroys its own GameObject, so Instance keeps returning the first one.
        // Before any Awake, Instance returns null.
        if (null != m_instance)
        {
            Destroy(this.gameObject);
            return;
        }
        m_instance = this;
        DontDestroyOnLoad(this.gameObject);
    }
    // Use this for initialization
    void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
