  /*
   * Drives the loading screen: a progress bar, a percentage label, a tip line and a random
   * background picture. Progress arrives on a 0 to 10 scale and is multiplied by 0.1 for the bar.
   * SetSliderValue and UpdateSliderValue animate toward it with a TimerManager timer whose id is
   * kept in LoadingTime; every method that starts or stops the animation first removes that timer,
   * so only one runs at a time. SetActive drives the bar to full, Update notices the full bar, and
   * LoadingOK then hides and resets the screen. InitHelpdes fills the tip and background lists
   * that Tips and OnDisable pick from.
   */
  using UnityEngine; 
using System; 
using System.Collections.Generic; 
using Core.Manager; 
using Core.Base; 
using static DBTables; 
using Core; 
using Fight.Core;

public class UpdateLoading : MonoBehaviour 
{ 
    public List<string> helpdes = new List<string>(); 
    public List<string> loadingbg = new List<string>(); 
    /// <summary>
    /// These widget references are static and are looked up only while still null, so they come
    /// from the first instance's children and are shared by every static method.
    /// </summary>
    private static GameObject UILoadingSlider = null; 
    private static GameObject UILoadingLabel;
    private static GameObject LoadingTips; 
    private static float progressNum; 
    private static UpdateLoading instance; 
    public static float nowvalue; 
    /// <summary>
    /// Id of the running progress timer, removed before any new timer is added.
    /// </summary>
    public   static int LoadingTime; 
    public   static int progress; 
    public bool isLoadingOK; 
    public GameObject bg; 
    public UITexture texture; 
    public static UpdateLoading Instance
    { 
        get 
        { 
            return instance; 
        } 
    } 
    void Awake() 
    { 
        instance = this; 
        if (null == UILoadingSlider) 
        { 
            UILoadingSlider = UIUtility.FindChildGameObject(this.gameObject, "ProgressBar"); 
        } 
        if (null == UILoadingLabel) 
        { 
            UILoadingLabel = UIUtility.FindChildGameObject(this.gameObject, "infoLabel"); 
        } 
        if (null == LoadingTips) 
        { 
            LoadingTips = UIUtility.FindChildGameObject(this.gameObject, "des"); 
        } 
        if (null == bg) 
        { 
            bg = UIUtility.FindChildGameObject(this.gameObject, "bg"); 
            UIUtility.SetBackGroundScale(bg); 
        } 
    } 
    void Start() 
    { 
    } 
    void GlobalAssetLoadDone(LoadData data) 
    { 
        if (null == data) 
        { 
            return; 
        } 
        AssetRootObject ao = data.data as AssetRootObject; 
        if (null != ao) 
        { 
            // The GlobalAsset bundle must contain a zh_CN_Black object with a UIFont; otherwise
            // GetComponent is called on a null reference and throws.
            GameObject font = ao.GetItem("zh_CN_Black") as GameObject; 
            UIUtility.SetUILabelFont(LoadingTips, font.GetComponent<UIFont>()); 
            UIUtility.SetUILabelFont(UILoadingLabel, font.GetComponent<UIFont>()); 
            UILoadingLabel.GetComponent<NUILabel>().spacingX = 0; 
        } 
    } 
    void OnDisable() 
    { 
        // Leaving the screen resets the bar and picks the background for the next showing from
        // Resources under UpdateLoading/Textures.
        UIUtility.SetProgressBarValue(UILoadingSlider, 0.0f); 
        if (null == texture) 
        { 
            texture = UIUtility.FindChildGameObject(this.gameObject, "bg").GetComponent<UITexture>(); 
        } 
        if (loadingbg.Count > 0 && null != texture) 
        { 
            System.Random r = new System.Random(); 
            System.Threading.Thread.Sleep(1); 
            int i = r.Next(0, loadingbg.Count); 
            print(loadingbg[i]); 
            texture.mainTexture = Resources.Load("UpdateLoading/Textures/" + loadingbg[i]) as Texture; 
        } 
    } 
    void Update() 
    { 
        if (isLoadingOK) 
        { 
            // LoadingOK runs only after the bar itself reaches 1, so the screen stays up until the
            // creeping animation finishes.
            if (UIUtility.GetSliderValueByFloat(UILoadingSlider) >= 1) 
            {
                LoadingOK(); 
            }
        } 
    } 
    public static void SetSliderValue(float value) 
    { 
        // Stops any animation already running, so two timers never move the bar at once.
        ISingleton<TimerManager>.Instance.Remove(LoadingTime); 
        progressNum = value * 0.1f; 
        nowvalue = UIUtility.GetSliderValueByFloat(UILoadingSlider); 
        // The bar only jumps forward here; a target below the current value leaves it unchanged.
        if (progressNum > nowvalue) 
        {
            if (progressNum > 1.0f) 
            { 
                progressNum = 1.0f; 
            } 
            nowvalue = progressNum;
            SetLabelText((int)(nowvalue * 100) + "%");
            UIUtility.SetProgressBarValue(UILoadingSlider, nowvalue); 
        } 
        // The bar then creeps up by 0.01 every 0.05 s. Example: value 5 with the bar at 0.2 jumps
        // to 0.5 and "50%", then passes 1.01 after about 51 ticks, roughly 2.5 s, when the
        // callback removes its own timer.
        LoadingTime = ISingleton<TimerManager>.Instance.Add(0.05f, -1, (s1) =>
        { 
            nowvalue += 0.01f; 
            if (nowvalue <= 1.01) 
            { 
                UIUtility.SetProgressBarValue(UILoadingSlider, nowvalue); 
                SetLabelText((int)(nowvalue * 100) + "%");
            } 
            else 
            { 
                ISingleton<TimerManager>.Instance.Remove(LoadingTime); 
            } 
        }); 
    } 
    public static void UpdateSliderValue(float value) 
    { 
        ISingleton<TimerManager>.Instance.Remove(LoadingTime); 
        progressNum = value * 0.1f; 
        nowvalue = UIUtility.GetSliderValueByFloat(UILoadingSlider); 
        // Each tick moves a tenth of the gap: from 0.2 toward value 4 (0.4), the step is 0.02.
        // Unlike SetSliderValue, a lower target gives a negative step and moves the bar backward.
        float step = (progressNum - nowvalue) / 10; 
        LoadingTime = ISingleton<TimerManager>.Instance.Add(0.1f, 5, (s1) =>
        { 
            nowvalue += step; 
            UIUtility.SetProgressBarValue(UILoadingSlider, nowvalue); 
            SetLabelText((int)(nowvalue * 100) + "%"); 
        }); 
    } 
    public void ResetSliderValue(float value) 
    { 
        ISingleton<TimerManager>.Instance.Remove(LoadingTime); 
        UIUtility.SetProgressBarValue(UILoadingSlider, value * 0.1f); 
        // The label shows value*10 percent, matching the bar's value*0.1: 7 gives 0.7 and "70%".
        SetLabelText((int)(value * 10) + "%"); 
    } 
    public static void SetLabelText(string text)
    { 
        UIUtility.SetLabelText(UILoadingLabel, text); 
    } 
    public static void SetTipsText(string text) 
    { 
        UIUtility.SetLabelText(LoadingTips, text); 
    } 
    public void SetActive(bool isshow) 
    { 
        isLoadingOK = true; 
        // 10 maps to a bar target of 1.0, which lets Update call LoadingOK once the bar is full.
        SetSliderValue(10f); 
    } 
    void LoadingOK() 
    { 
        ISingleton<TimerManager>.Instance.Remove(LoadingTime); 
        SetLabelText("100%"); 
        SceneRoot.Instance.LoadIsActive = false; 
        gameObject.SetActive(false); 
        // Resets the widgets to 1% so the next showing starts near empty.
        SetLabelText("1%"); 
        SetTipsText(string.Empty); 
        UIUtility.SetProgressBarValue(UILoadingSlider, 0.01f); 
        isLoadingOK = false; 
    }
    public void Tips(string text) 
    { 
        if (text == null) 
        { 
            // With null text a random help line is shown. InitHelpdes must have filled helpdes
            // first, because indexing an empty list throws.
            System.Random r = new System.Random(); 
            System.Threading.Thread.Sleep(1); 
            int i = r.Next(0, helpdes.Count); 
            SetTipsText(helpdes[i]);       
        } 
        else 
        { 
            SetTipsText(text); 
        } 
    } 
    public void InitHelpdes() 
    { 
        // Runs once: a non-empty tip list means the tips, font request and backgrounds were
        // already set up.
        if (helpdes.Count != 0) 
        { 
            return; 
        } 
        if (null != LoadingTips && null != UILoadingLabel) 
        { 
            // Requests the shared asset bundle that GlobalAssetLoadDone takes the label font from;
            // the request is made only when both labels were found.
            ISingleton<CacheManager>.Instance.LoadAsset(FileUtility.GetUIPath("GlobalAsset"), 2, AssetType.ASSET_BUNDLE, CacheType.FOREVER_EXIST, GlobalAssetLoadDone); 
        } 
        loadingbg.Add("loading_01"); 
        loadingbg.Add("loading_02"); 
        // Reads help_des rows with ids 1 to 99 and stops at the first id with no row, so tip ids
        // must run without gaps from 1.
        for (int i = 1; i < 100; i++) 
        { 
            help_des help = ISingleton<ConfigManager>.Instance.CReadItem<help_des>("help_des", "id", i);
            if (help != null) 
            { 
                helpdes.Add(help.des); 
            } 
            else 
            { 
                return; 
            } 
        } 
    } 
}
