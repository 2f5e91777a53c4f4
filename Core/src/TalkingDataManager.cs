/*
 * Forwards account, mission and purchase events to the TalkingData analytics SDK through one
 * shared component. Start must run first, because it publishes the instance and starts the SDK, so
 * GetInstance returns null before then. SetAccount creates the account object that the level, name
 * and server setters need.
 */
using UnityEngine;

public class TalkingDataManager : MonoBehaviour {

    private TDGAAccount tdgaAccount;
    private static TalkingDataManager _instance = null;
    public static TalkingDataManager GetInstance()
    {
        return _instance;
    }
    void Start () {
        // If another instance runs Start later, it replaces this one as the shared instance.
        _instance = this;
        TalkingDataGA.OnStart("YOUR_TALKINGDATA_APP_ID", "TalkingData");
	}

    public void SetAccount(string account)
    {
        tdgaAccount = TDGAAccount.SetAccount(account);
        tdgaAccount.SetAccountType(AccountType.QINGFENG);
    }

    public void SetLevel(int level)
    {
        // Calls made before SetAccount are dropped, not queued.
        if (tdgaAccount == null)
            return;
        tdgaAccount.SetLevel(level);
    }

    public void SetAccountName(string name)
    {
        if (tdgaAccount == null)
            return;
        tdgaAccount.SetAccountName(name);
    }

    public void SetGameServer(string gameServer)
    {
        if (tdgaAccount == null)
            return;
        tdgaAccount.SetGameServer(gameServer);
    }

    public void MissionBegin(string missionid)
    {
        TDGAMission.OnBegin(missionid);
    }

    public void MissionCompleted(string missionid)
    {
        TDGAMission.OnCompleted(missionid);
    }

    public void MissionFailed(string missionid, string cause = "")
    {
        TDGAMission.OnFailed(missionid, cause);
    }

    public void OnPurchase(string item, int itemNumber, double priceInVirtualCurrency)
    {
        TDGAItem.OnPurchase(item, itemNumber, priceInVirtualCurrency);
    }
}
