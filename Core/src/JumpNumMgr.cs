/*
 * Shows floating damage numbers on the UI layer. JumpNumMananger loads a "JumpNum" label template
 * from the GlobalAsset bundle, keeps live JumpNum instances in a list backed by a pool, and turns
 * a "type,value" string into label text whose prefix comes from a per-type table filled by
 * InitType. Each JumpNum clones the template once, reads motion, scale, alpha and placement
 * settings from the DamageBoard config row for its type (cached in a static table shared by all
 * instances), and projects the hit position from the scene camera into the UI camera. The
 * manager's FixedUpdate retires finished labels to the pool, and a 5 s timer hides any label not
 * retired earlier. Init must run before InitType and BeginJumpNum.
 */
using UnityEngine;
using Core.Manager;
using System;
using System.Collections.Generic;
using static DBTables;
using Fight.Core;
using Core.Base;

/// <summary>
/// One pooled floating label: Play builds or reuses its cloned object, ActiveDamageBoard configures
/// and starts it, and FixedUpdate marks it finished once its display time has passed.
/// </summary>
internal class JumpNum
{
    public GameObject textParent;
    GameObject textObj;
    bool isFinish = false;
    UILabel textMesh;
    int time;
    public string DamageFont;
    /// <summary>
    /// Near-zero alpha used by Remove to hide the label without deactivating it.
    /// </summary>
    public Color TRANSPARENT_COLOR = new Color(1, 1, 1, 0.005f);

    private Transform m_DamageBoardRootTransform;
    private UILabel m_DamageBoardLabel;
    private UniformAcceleratedMotion m_UAMotion;
    private TweenScale m_TweenScalePlus;
    private TweenScale m_TweenScaleMinus;
    private TweenAlpha m_TweenAlpha;

    /// <summary>
    /// Time.time when ActiveDamageBoard started the label; FixedUpdate measures elapsed time from
    /// it.
    /// </summary>
    private float m_ShowTime;

    public UILabel DamageBoardLabel { get { return m_DamageBoardLabel; } }

    public float ShowTime
    {
        get
        {
            return m_ShowTime;
        }
        set
        {
            m_ShowTime = value;
        }
    }

    public UIFont m_PlayerSkillDamageFont;
    public UIFont m_OtherSkillDamageFont;

    /// <summary>
    /// The template is cloned and attached under parent only on first use; later calls on a
    /// recycled instance reactivate the same clone, then Awake adds any missing components.
    /// </summary>
    public void Play(GameObject obj, Transform parent)
    {
        if (textParent == null)
        {
            textParent = UIUtility.Clone(obj);
            textObj = textParent.transform.FindChild("text").gameObject;
            textMesh = textObj.GetComponent<UILabel>();
            UIUtility.AddChild(parent, textParent);
        }

        UIUtility.SetActive(textParent, true);

        isFinish = false;

        Awake();
    }

    /// <summary>
    /// The label counts as finished once more than 1 s plus fSizeMaxTime has passed since ShowTime;
    /// with a ScaleMinusTime of 300 ms that is 1.3 s. Before Play has set textObj this does
    /// nothing.
    /// </summary>
    public void FixedUpdate()
    {
        if (textObj == null)
        {
            return;
        }

        float curTime = Time.time;
        if (curTime - ShowTime > 1.0f + fSizeMaxTime)
        {
            isFinish = true;
            SetTextActive();
        }
    }
    /// <summary>
    /// Cancels the fallback timer by its id and hides the clone; called both by that timer and when
    /// the manager retires the label.
    /// </summary>
    public void SetTextActive()
    {
        TimerManager.Instance.Remove(time);
        UIUtility.SetActive(textParent, false);
    }
    public bool IsFinish()
    {
        return isFinish;
    }

    /// <summary>
    /// Adds the motion and two scale tween components to the clone once and sets the label to plain
    /// white; TweenAlpha is added later, in ActiveDamageBoard.
    /// </summary>
    public void Awake()
    {
        if (null == m_DamageBoardRootTransform)
        {
            m_DamageBoardRootTransform = textParent.transform;
        }
        if (null == m_DamageBoardLabel)
        {

            m_DamageBoardLabel = textObj.GetComponent<UILabel>();

            if (null != m_DamageBoardLabel)
            {
                m_DamageBoardLabel.effectStyle = UILabel.Effect.None;
                m_DamageBoardLabel.color = Color.white;
            }
        }
        if (null == m_UAMotion)
        {
            m_UAMotion = textParent.AddComponent<UniformAcceleratedMotion>();
        }
        if (null == m_TweenScalePlus)
        {
            m_TweenScalePlus = textParent.AddComponent<TweenScale>();
        }
        if (null == m_TweenScaleMinus)
        {
            m_TweenScaleMinus = textParent.AddComponent<TweenScale>();
        }
    }

    /// <summary>
    /// Restores the label to opaque white after Remove.
    /// </summary>
    public void Reuse(Vector3 position)
    {
        if (null != m_DamageBoardLabel)
        {
            m_DamageBoardLabel.color = Color.white;
        }
    }
    public void Remove()
    {
        m_DamageBoardLabel.color = TRANSPARENT_COLOR;
    }

    /************************************************************************/
    /* 激活数值飘字
     */
    /************************************************************************/
    private float fSizeMaxTime = 0;
    /// <summary>
    /// Returns false when the type has no config row or any step throws. pos is a world point seen
    /// by the scene camera, converted below into the UI camera's space.
    /// </summary>
    public bool ActiveDamageBoard(int nType, string strValue, Vector3 pos, bool isPlayerSkill = true)
    {
        try
        {
            //获取指定类型的数值飘字，如果没有获取到则返回失败
    
            DamageBoard tabDamageBoardType = null;
            // Each type is read from config once and cached even when the read returns null, so a
            // missing type is not queried again.
            if (!JumpNumMananger.m_DamageBoard_Table.TryGetValue(nType, out tabDamageBoardType))
            {
                tabDamageBoardType = ISingleton<ConfigManager>.Instance.CReadItem<DamageBoard>("DamageBoard", "DamageBoardTypeID", nType);
                JumpNumMananger.m_DamageBoard_Table.Add(nType, tabDamageBoardType);
            }
            if (tabDamageBoardType != null)
            {
                DamageFont = tabDamageBoardType.DamageFont;
            }
            else
            {
                Debug.LogError("DBTables.DamageBoard  DamageBoardTypeID is  null"+ nType);
                
            }

            string sPackage = "GlobalAsset";

            
            // The font is applied asynchronously by SetLabelFont using DamageFont, which is why
            // DamageFont is set first; the request is made even when the config row is missing.
            CacheManager.Instance.LoadAsset(FileUtility.GetUIPath(sPackage), 2, AssetType.ASSET_BUNDLE, CacheType.FOREVER_EXIST, SetLabelFont);

            if (tabDamageBoardType == null)
            {
                Debug.LogError("tabDamageBoardType is null");
                return false;
            }

            //计算初速度和加速度
            float fDeviationX = UnityEngine.Random.Range(tabDamageBoardType.deviationX, 0 - tabDamageBoardType.deviationX);
            // Horizontal jitter is drawn between deviationX and its negative; e.g. VelocityX 1000
            // with a jitter of 2 gives an x velocity of 2 + 0.2 = 2.2.
            Vector3 Velocity = new Vector3(tabDamageBoardType.VelocityX / 500f + fDeviationX / 10f, tabDamageBoardType.VelocityY / 500f, 0.0f);//除以500是把点阵坐标转换为位置坐标
            Vector3 Acceleration = new Vector3(tabDamageBoardType.AccelerationX / 1000f, tabDamageBoardType.AccelerationY / 1000f, 0.0f);

            //由于在客户端配置DB表的时间数据和配置一般不会采用一样的时间单位，在此做了统一时间单位转换ms -> s
            float fCounterShowTime = tabDamageBoardType.ShowTime / 1000f;                        //当前飘字显示时间段
            float fCounterFadeTime = tabDamageBoardType.FadeTime / 1000f;                        //当前飘字Alpha降低为0的时间段
            // e.g. ShowTime 800 ms and FadeTime 400 ms give 0.8 + 0.4 - 0.1 = 1.1 s.
            float fCounterTotalTime = fCounterShowTime + fCounterFadeTime - 0.1f;              //当前飘字总共存在时间
            ////////////
            float fCounterSizeMin = tabDamageBoardType.TextSize / 1000f;                         //当前飘字文本初始大小
            float fCounterScaleDelayTime = tabDamageBoardType.ScaleDelayTime / 1000f;            //当前飘字文本初始大小保持时间段
            float fCounterSizeMax = tabDamageBoardType.TextSizeMax / 1000f;                      //当前飘字文本最大大小
            float fCounterScalePlusTime = tabDamageBoardType.ScalePlusTime / 1000f;             //当前飘字文本由最小到最大过程时间
            float fCounterSizeOver = tabDamageBoardType.TextSizeOver / 1000f;                    //当前飘字文本最终大小
            float fCounterScaleMinusTime = tabDamageBoardType.ScaleMinusTime / 1000f;           //当前飘字文本由最大到最终过程时间
            // Also used as the hold at full size and, in FixedUpdate, as the extra time before the
            // label counts as finished.
            fSizeMaxTime = tabDamageBoardType.ScaleMinusTime / 1000f;



            // Falls back to the text child when the root transform is still unset; Awake sets it
            // to the clone root instead.
            if (null == m_DamageBoardRootTransform)
            {
                m_DamageBoardRootTransform = textObj.transform; ;
            }
            if (null == m_DamageBoardLabel)
            {

                m_DamageBoardLabel = textObj.GetComponent<UILabel>();

                if (null != m_DamageBoardLabel)
                {
                    m_DamageBoardLabel.effectStyle = UILabel.Effect.None;
                    m_DamageBoardLabel.color = Color.white;
                }
            }
            m_DamageBoardLabel.spacingX = tabDamageBoardType.spacing / 1000;
            if (null == m_UAMotion)
            {
                m_UAMotion = textParent.AddComponent<UniformAcceleratedMotion>();
            }
            if (null == m_TweenScalePlus)
            {
                m_TweenScalePlus = textParent.AddComponent<TweenScale>();
            }
            if (null == m_TweenScaleMinus)
            {
                m_TweenScaleMinus = textParent.AddComponent<TweenScale>();
            }
            if (null == m_TweenAlpha)
            {
                m_TweenAlpha = textParent.AddComponent<TweenAlpha>();
            }
            // Tweens are rewound before their new from/to values are set so a recycled label
            // restarts from the beginning.
            m_TweenScalePlus.ResetToBeginning();
            m_TweenScaleMinus.ResetToBeginning();
            m_TweenAlpha.ResetToBeginning();

            //初始化文本参数

            m_DamageBoardLabel.text = string.Format("[{0}]{1}", "ffffff", strValue);                               //使用富文本变换属性


            //初始化位移参数
            m_UAMotion.Init(Velocity, Acceleration, fCounterTotalTime, fSizeMaxTime);//飘字存在时间为此方法中的参数

            //初始化TweenScale的参数
            m_TweenScalePlus.from = fCounterSizeMin * Vector3.one;
            m_TweenScalePlus.to = fCounterSizeMax * Vector3.one;
            m_TweenScalePlus.delay = 0;
            m_TweenScalePlus.duration = fCounterScalePlusTime;
            m_TweenScaleMinus.from = fCounterSizeMax * Vector3.one;
            m_TweenScaleMinus.to = fCounterSizeOver * Vector3.one;
            // Shrinking waits for the grow phase plus the hold: ScalePlusTime 200 ms and
            // ScaleMinusTime 300 ms give a 0.5 s delay and a 0.3 s shrink.
            m_TweenScaleMinus.delay = fCounterScalePlusTime + fSizeMaxTime;
            m_TweenScaleMinus.duration = fCounterScaleMinusTime;

            //初始化TweenAlpha的参数
            m_TweenAlpha.from = 1;
            m_TweenAlpha.to = 0;
            // Fading starts after ScaleDelayTime plus the hold and lasts as long as the shrink.
            m_TweenAlpha.delay = fCounterScaleDelayTime + fSizeMaxTime;
            m_TweenAlpha.duration = fCounterScaleMinusTime;

            //启动位移
            m_UAMotion.Go();

            // Tweens run only when every time is non-negative and both target sizes are positive;
            // otherwise all three are disabled and the label keeps its start scale while it moves.
            if (fCounterScaleDelayTime >= 0 &&
                    fCounterSizeMax > 0 &&
                    fCounterScalePlusTime >= 0 &&
                    fCounterSizeOver > 0 &&
                    fCounterScaleMinusTime >= 0)
            {
                m_TweenScalePlus.enabled = true;
                m_TweenScaleMinus.enabled = true;
                m_TweenScalePlus.PlayForward();
                m_TweenScaleMinus.PlayForward();

                //启动TweenAlpha
                m_TweenAlpha.enabled = true;
                m_TweenAlpha.PlayForward();
            }
            else
            {
                m_TweenScalePlus.enabled = false;
                m_TweenScaleMinus.enabled = false;
                m_TweenAlpha.enabled = false;

            }

            //转换目标坐标系
            Vector3 vScreenPos = SceneCamera.GetInstance().mainCamera.WorldToScreenPoint(pos);
            // The hit point goes world to screen through the scene camera and back to world
            // through the UI camera, then is offset by OriginX and OriginY in thousandths and
            // flattened to z = 0.
            Vector3 OwnCamera = UICamera.mainCamera.ScreenToWorldPoint(vScreenPos);
            OwnCamera.x += tabDamageBoardType.OriginX / 1000f;
            OwnCamera.y += tabDamageBoardType.OriginY / 1000f;
            OwnCamera.z 	= 0;
            m_DamageBoardRootTransform.position =  OwnCamera;//飘字始发点坐标
            m_DamageBoardRootTransform.localScale = fCounterSizeMin * Vector3.one;                                 //飘字始发时的比例大小
            m_DamageBoardRootTransform.localRotation = Quaternion.LookRotation(Vector3.forward, Vector3.up);

            //飘字总是面对摄像机，并且底部在朝上方向
            Vector3 up = Camera.main.transform.rotation * Vector3.up;
            // LookAt turns the forward axis toward the camera, and the 180 degree turn about local
            // up leaves forward matching the camera's view direction.
            m_DamageBoardRootTransform.LookAt(m_DamageBoardRootTransform.position + Camera.main.transform.rotation * Vector3.back,  up);
            m_DamageBoardRootTransform.Rotate(Vector3.up * 180);
            //记录飘字开始显示的时间点
            ShowTime = Time.time;
            m_DamageBoardLabel.color = Color.white;
            //启动退场定时器
            //飘子自身不销毁，由.JumpNum类控制
            time = TimerManager.Instance.Add(5.0f, 1, delegate(System.Object s)
            {
                SetTextActive();

            }, null);
            return true;
        }
        catch (System.Exception e)
        {
            Debug.Log("damage ex:" + e.ToString());
            return false;
        }
    }

    /// <summary>
    /// Load callback for the GlobalAsset bundle: looks up the font object named by DamageFont and
    /// applies its UIFont to the text child, doing nothing when the data, root or item is missing.
    /// </summary>
    private void SetLabelFont(LoadData data)
    {
        if (data == null)
        {
            return;
        }
        AssetRootObject root = data.data as AssetRootObject;
        if (root != null)
        {
            GameObject fontObj = root.GetItem(DamageFont) as GameObject;
            if (fontObj != null)
            {
                UIUtility.SetUILabelFont(textObj, fontObj.GetComponent<UIFont>());
            }
        }
    }
}
/// <summary>
/// Owns all floating labels: creates the shared template, parent and pool in Init, spawns labels in
/// BeginJumpNum and retires them in FixedUpdate.
/// </summary>
public class JumpNumMananger
{
    /// <summary>
    /// Only list entries with an index below this count are ticked by FixedUpdate.
    /// </summary>
    private const int nCountMax = 5;
    GameObject textObj;
    AnimationCurve animCurve;
    private List<JumpNum> jumpNums = new List<JumpNum>();
    Pool poolCache;
    GameObject parentObj;

    /// <summary>
    /// Text prefix per damage type, indexed by the type number parsed in BeginJumpNum; Init fills
    /// 50 empty entries so types 0 to 49 are valid.
    /// </summary>
    List<string> DamageTypeName = new List<string>();
    /// <summary>
    /// Does its setup only once. The template arrives asynchronously through GlobalAssetLoadDone,
    /// so labels can only be built after that load completes.
    /// </summary>
    public void Init(GameObject cacheRoot)
    {
        if (!hasInit)
        {
            hasInit = true;
            CacheManager.Instance.LoadAsset(FileUtility.GetUIPath("GlobalAsset"), 2, AssetType.ASSET_BUNDLE, CacheType.FOREVER_EXIST, GlobalAssetLoadDone);

            Keyframe[] keyfame = new Keyframe[2];
            keyfame[0] = new Keyframe(0, 0);
            keyfame[0].inTangent = 0;
            keyfame[1] = new Keyframe(1, 1);
            keyfame[1].inTangent = 2;
            animCurve = new AnimationCurve(keyfame);

            poolCache = new Pool(typeof(JumpNum));
            poolCache.SetRange(1);

            // All labels are parented under this object, which is itself placed under the UI
            // root's app node.
            parentObj = new GameObject("JumpNumParent");
            UIUtility.AddChild(GameObject.Find("UI Root/Camera/AppRoot"), parentObj);

            for (int i = 0; i < 50; ++i)
            {
                String text = String.Empty;
                DamageTypeName.Add(text);
            }
        }
    }

    private void GlobalAssetLoadDone(LoadData data)
    {
        if (data == null)
        {
            return;
        }
        AssetRootObject root = data.data as AssetRootObject;
        if (root != null)
        {
            textObj = root.GetItem("JumpNum") as GameObject;
        }
    }
    /// <summary>
    /// Fills prefixes from the language table: 8 and 22 get the same text with "1" or "2" appended,
    /// 5 and 4 get their own texts, and 3 and 10 get "+". Init must run first, since the list is
    /// empty until then.
    /// </summary>
    public void InitType()
    {

        var tmp = ISingleton<ConfigManager>.Instance.CReadItem<language>("language", "id", "Damage_weimingzhong");
        DamageTypeName[8] = tmp.name + "1";
        DamageTypeName[22] = tmp.name + "2";
        tmp = ISingleton<ConfigManager>.Instance.CReadItem<language>("language", "id", "Damage_mianyi");
        DamageTypeName[5] = tmp.name;
        tmp = ISingleton<ConfigManager>.Instance.CReadItem<language>("language", "id", "Damage_xishou");
        DamageTypeName[4] = tmp.name;
        DamageTypeName[3] = "+";
        DamageTypeName[10] = "+";
    }

    /// <summary>
    /// Spawns a label at roleposition. text is "type,value" or just "type": after InitType, "3,120"
    /// shows "+120", while "5" shows only the prefix for type 5. Nothing is spawned once the live
    /// list holds more than GlobeDefine.nMaxJumpNum entries, and parse errors are logged.
    /// </summary>
    public void BeginJumpNum(String text, Vector3 roleposition,Vector3 beginPos, Vector3 endPos, float duration, float show)
    {
        try
        {
            if (jumpNums.Count > GlobeDefine.nMaxJumpNum) return;
            JumpNum num = poolCache.GetItem() as JumpNum;
            num.Play(textObj, parentObj.transform);
            string[] str = text.Split(',');
            if (str.Length > 1)
            {
                int type = Convert.ToInt32(str[0]);
                string damageType = DamageTypeName[type] + str[1];
                num.ActiveDamageBoard(type, damageType, roleposition,true); 
            }
            else
            {
                int type = Convert.ToInt32(str[0]);
                string damageType = DamageTypeName[type];
                num.ActiveDamageBoard(type, damageType, roleposition,true);
            }
            jumpNums.Add(num);

        }
        catch (Exception ex)
        {
            Debug.Log("Jump " + ex.ToString());
        }
    }

    public void FixedUpdate()
    {
        try
        {
            // Walks backwards so RemoveAt does not shift entries not yet visited.
            for (int i = jumpNums.Count - 1; i >= 0; --i )
            {
                // Only the first five entries are checked; later entries are not checked for
                // finishing until earlier ones have been removed.
                if (i < nCountMax)
                {
                    jumpNums[i].FixedUpdate();

                    if (jumpNums[i].IsFinish() == true)
                    {
                        // Hides the label and cancels its timer before returning it to the pool.
                        jumpNums[i].SetTextActive();
                        poolCache.Recycle(jumpNums[i]);
                        jumpNums.RemoveAt(i);
                    }
                }
            }
        }
        catch (Exception ex)
        {
            Debug.Log("FixedUpdate Jump " + ex.ToString());
        }
    }
    /// <summary>
    /// Empties the pool; labels still in the live list are left as they are.
    /// </summary>
    public void Clear()
    {
        poolCache.Clear(0);
    }

   
    bool hasInit = false;
    /// <summary>
    /// Config rows per damage type, shared by every JumpNum and filled on first use by
    /// ActiveDamageBoard.
    /// </summary>
    public static Dictionary<int, DamageBoard> m_DamageBoard_Table = new Dictionary<int, DamageBoard>();

}
