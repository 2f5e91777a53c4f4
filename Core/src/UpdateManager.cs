  /*
   * Turns the progress of an UpdateHelper into loading-screen feedback. While m_bUpdating is set,
   * Update polls the helper every frame. It reacts only when CurUpdateStep differs from the last
   * step it handled, setting tip text and bar progress through UpdateLoading; during DownloadRes
   * it also refreshes a byte counter every frame. When a download is needed it opens the
   * UpdateTips box in SceneRoot, whose confirm button calls back into OnDoDownload. A successful
   * FINISH hands over to ResourceLoadManager through FinishCheckRes.
   */
  using Core; 
using Core.Base; 
using Core.Manager; 
using UnityEngine; 
 using Fight.Core; 
using LuaInterface; 
public class UpdateManager : MonoBehaviour 
{ 
    //当前更新工具 
    public UpdateHelper m_curUpdateHelper; 
    //是否正在更新 
    public bool m_bUpdating = false; 
    /// <summary>
    /// The last step handled, starting at the enum's default value; comparing against it makes each
    /// step's actions run once.
    /// </summary>
    private UpdateHelper.UpdateStep m_lastUpateStep; 
    /// <summary>
    /// Set in Awake; Instance and GetInstance both return it and are null before that.
    /// </summary>
    private static UpdateManager instance = null;
    public LuaFunction luaOnDownLoad; 
    public static UpdateManager Instance 
    { 
        get 
        { 
            return instance; 
        } 
    } 
    public static UpdateManager GetInstance() 
    { 
        return UpdateManager.instance; 
    } 
    void Awake() 
    {
        instance = this; 
    } 
    void ShowTips() 
    { 
        SceneRoot.Instance.OpacityBoxTipActive(); 
    } 
    // Update is called once per frame 
    void Update() 
    {         
        if ( m_bUpdating && null != m_curUpdateHelper) 
        { 
            //当前状态有变化的时候做相应的操作 
            if(m_curUpdateHelper.CurUpdateStep != m_lastUpateStep) 
            { 
                switch(m_curUpdateHelper.CurUpdateStep) 
                { 
                    //检测版本中 
                    case UpdateHelper.UpdateStep.CheckVersion: 
                        Debug.Log("正在检查资源版本信息"); 
                        UpdateLoading.SetTipsText( "正在检查资源版本信息" ); 
                        // Bar values use UpdateLoading's 0 to 10 scale, so 2, 4 and 6 show as 20%,
                        // 40% and 60%.
                        UpdateLoading.UpdateSliderValue( 2 );
                        break; 
                    //获取文件列表 
                    case UpdateHelper.UpdateStep.GetFileList: 
                        Debug.Log("正在获取资源列表"); 
                        UpdateLoading.SetTipsText("正在获取资源列表");
                        UpdateLoading.UpdateSliderValue( 4 ); 
                        break; 
                    //比较文件差异 
                    case UpdateHelper.UpdateStep.CompareRes: 
                        Debug.Log("正在比对资源"); 
                        UpdateLoading.SetTipsText( "正在比对版本" );
                        UpdateLoading.UpdateSliderValue( 6 );
                        break; 
                    case UpdateHelper.UpdateStep.AskIsDonwload: 
                        // The prompt is shown from a timer callback rather than in this frame. It
                        // sets the bar to 70% and gives the size as whole kilobytes plus one, so
                        // 2,500 bytes shows 3KB.
                        ISingleton<TimerManager>.Instance.Add(1, 1, (s1) =>
                        {     
                            Debug.Log("正在下载资源"); 
                            UpdateLoading.Instance.ResetSliderValue(7f); 
                            string text = "需要下载新资源:" + ((int)(m_curUpdateHelper.DownloadTotalSize / 1024) +1).ToString() + "KB"; 
                            UpdateLoading.SetTipsText("正在下载资源"); 
                            ShowTips(); 
                            // The box is marked as a hot update, so its confirm button calls
                            // OnDoDownload.
                            SceneRoot.Instance.OpacityBoxTip.GetComponent<UpdateTips>().IsUpdate(UpdateEnum.HotUpdate, text); 
                            return; 
                        });  
                        break; 
                    case UpdateHelper.UpdateStep.DownloadRes: 
                        break; 
                    //检查资源中 
                    case UpdateHelper.UpdateStep.CheckRes: 
                        Debug.Log("正在验证资源"); 
                        UpdateLoading.SetTipsText("正在验证资源"); 
                        break; 
                    //复制资源中 
                    case UpdateHelper.UpdateStep.CopyRes: 
                        Debug.Log("正在准备资源"); 
                        UpdateLoading.SetTipsText("正在准备资源"); 
                        break; 
                    //清理缓存中 
                    case UpdateHelper.UpdateStep.CleanCache: 
                        Debug.Log("正在清理缓存"); 
                        UpdateLoading.SetTipsText("正在清理缓存"); 
                        break; 
                    //更新结束 
                    case UpdateHelper.UpdateStep.FINISH: 
                        {
                            // Only success goes on to load data; on failure FinishCheckRes does
                            // nothing and the screen keeps its last text.
                            if (m_curUpdateHelper.CurUpdateResult == UpdateHelper.UpdateResult.Success) 
                            { 
                                UpdateLoading.UpdateSliderValue(10);
                                Debug.Log("资源更新完成"); 
                                UpdateLoading.SetTipsText("资源更新完成");
                                FinishCheckRes(true); 
                            } 
                            else 
                            { 
                                FinishCheckRes(false); 
                                Debug.Log("更新失败"); 
                            }  
                        }
                        break; 
                } 
                // Recorded after handling, so the same step is not handled again on the next
                // frame.
                m_lastUpateStep = m_curUpdateHelper.CurUpdateStep; 
            } 
            if(m_lastUpateStep == UpdateHelper.UpdateStep.DownloadRes)
            { 
                // Shows downloaded and total sizes divided by 1024 in the percentage label,
                // refreshed every frame while DownloadRes is the last step.
                string text = "正在下载" + string.Format("{0}K/{1}K",m_curUpdateHelper.CurDownloadSize / 1024, m_curUpdateHelper.DownloadTotalSize / 1024); 
                UpdateLoading.SetLabelText(text); 
                Debug.Log("正在下载" + string.Format("{0}K/{1}K",m_curUpdateHelper.CurDownloadSize / 1024, m_curUpdateHelper.DownloadTotalSize / 1024));
            } 
        } 
    }
    public void FinishCheckRes(bool bSuccess)
    {
        // Data loading starts only when the loading screen exists.
        if (bSuccess && UpdateLoading.Instance != null) 
        { 
            ISingleton<ResourceLoadManager>.Instance.LoadData(); 
        } 
    } 
    /// <summary>
    /// Asks for a full new package; the box's confirm button then runs SceneRoot.DoUpdateApp and
    /// quits.
    /// </summary>
    public void ShowDownLoadApp() 
    { 
        string text = "您的游戏版本过旧，需要下载新包"; 
        ShowTips(); 
        SceneRoot.Instance.OpacityBoxTip.GetComponent<UpdateTips>().IsUpdate(UpdateEnum.Download, text); 
    } 
    public void OnDoDownload() 
    { 
        // Called from UpdateTips after the player accepts; m_curUpdateHelper must be set by then.
        m_curUpdateHelper.DownloadCurFileList(); 
    } 
    public void SetDownLoad(LuaFunction doneHandler)
    {
        // A null handler leaves any earlier handler in place.
        if (doneHandler  != null)
        {
            luaOnDownLoad = doneHandler; 
        }
    }  
} 
