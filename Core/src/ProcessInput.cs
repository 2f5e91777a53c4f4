/*
 * Turns mouse clicks and screen touches into player actions in the scene: moving the main role
 * over walkable ground, selecting monsters, other players or spirits as targets, and walking up to
 * NPCs. Update latches left-button releases and clears the held-player id once no finger is down.
 * FixedUpdate consumes that latch, returns early while the main role or game state blocks input,
 * requests three effect objects once, and then, for the mouse or for each touch, tries the
 * held-input path first and falls back to the click path only when the held path declines. Every
 * raycast handler checks the UI camera first and stops on a UI-layer hit before casting from the
 * main camera. Move callbacks hide the destination marker and, when the role arrives, send its
 * position to the server.
 */
using Fight.Core;
using Core.Manager;
using System;
using UnityEngine;
using System.Timers;
using System.Collections.Generic;
using static GlobeDefine;

public class ProcessInput : MonoBehaviour
{
    /// <summary>
    /// Set in Awake and cleared in OnDestroy, so Instance() returns null before the component wakes
    /// or after it is destroyed.
    /// </summary>
    static ProcessInput m_Instance = null;
    /// <summary>
    /// Throttle for the held-input path: UpdateButtonStay returns false for five calls while
    /// deltaframe counts 0 to 5, then analyses on the sixth call and resets, so a held button is
    /// analysed on every sixth counted step.
    /// </summary>
    public const int fremecount = 5;
    /// <summary>
    /// Finger that owns scene movement, or -1 when no finger does; AnalyseTouchPos_Stay claims it
    /// on the first move and ReleaseTouch gives it up.
    /// </summary>
    public int SceneTouchFingerID
    {
        get
        {
            return m_SceneTouchFingerID;
        }
        set
        {
            m_SceneTouchFingerID = value;
        }
    }
    /// <summary>
    /// Values are the button indices Unity's Input.GetMouseButton family expects, so they are cast
    /// to int at each call.
    /// </summary>
    public enum MOUSE_BUTTON
    {
        MOUSE_BUTTON_LEFT = 0,
        MOUSE_BUTTON_RIGHT = 1,
        MOUSE_BUTTON_MIDDLE = 2
    }

    public enum STICK_STATE
    {
        STICK_STATE_FORWARD = 0,
        STICK_STATE_BACKWARD = 1,
        STICK_STATE_LEFT = 2,
        STICK_STATE_RIGHT = 3,
        STICK_STATE_NUM = 4
    }

    private bool m_bIsMouseDBClick = false;
    /// <summary>
    /// Set true by both held-input handlers whenever their ray hits layer 8 or a descendant of
    /// StaticItems.
    /// </summary>
    public bool m_bIsClickTerrain = false;
    
    /// <summary>
    /// Each flag lets FixedUpdate request its effect once; the object field stays null until the
    /// effect callback runs, so without the flag a new request would go out on every step. Init
    /// resets isLoad1 and isLoad2 only.
    /// </summary>
    private bool isLoad1 = true;
    private bool isLoad2 = true;
    private bool isLoad3 = true;

    /// <summary>
    /// Holder for the target ring; OnSelect reparents it under the chosen entity and DisapearSelect
    /// parks it far away instead of destroying it.
    /// </summary>
    public GameObject selectCommon = null;
    public GameObject selectCommonScene = null;
    /// <summary>
    /// Holder for the destination marker, created hidden and shown by ActiveMovingCircle.
    /// </summary>
    private GameObject m_MovingCircle = null;
    private GameObject m_touchEffect = null;
    int m_SceneTouchFingerID = -1;
    private Fight.Core.Entity mainRole;
    /// <summary>
    /// The StaticItems root; hits on its descendants count as walkable ground just like layer 8
    /// hits.
    /// </summary>
    private GameObject m_SceneObject = null;
    private GameObject m_staticObject = null;
    //当前状态
    public Fight.Core.Entity oldSel = null;
    /// <summary>
    /// GID of the entity the ring is attached to, or 0 after DisapearSelect.
    /// </summary>
    public long SelectGuid = 0;
    /// <summary>
    /// Shared by the mouse and every touch, so with two fingers down it advances twice per fixed
    /// step.
    /// </summary>
    public int deltaframe = 0;
    float m_lastMoveTime = 0;
    /// <summary>
    /// GID of the last player whose click raised the ClickOtherPlayer notification.
    /// </summary>
    public long ClickOtherPlayerGid = 0;
    /// <summary>
    /// Four scales in config order, filled once by InitCircleSize.
    /// </summary>
    public List<float> m_bossCirclesize = new List<float>();
    /// <summary>
    /// GetMouseButtonUp is true only during the rendered frame of the release, while FixedUpdate
    /// may run zero or several times in a frame, so Update latches the release here and FixedUpdate
    /// moves it into m_bMouseUp.
    /// </summary>
    private bool m_bMouseUpPending = false;
    private bool m_bMouseUp = false;
    /// <summary>
    /// Player last reported by a touch click; blocks repeating ClickOtherPlayer each step while a
    /// finger stays on the same player.
    /// </summary>
    private long m_HeldPlayerGid = 0;
    /// <summary>
    /// Publishes the singleton and runs Init before any FixedUpdate can use the fields.
    /// </summary>
    private void Awake()
    {
        m_Instance = this;
        Init();
    }
    private void Update()
    {
        // Latched every rendered frame so a release between fixed steps is not lost.
        if (Input.GetMouseButtonUp((int)MOUSE_BUTTON.MOUSE_BUTTON_LEFT))
            m_bMouseUpPending = true;
        // Clearing only when no finger is down lets the next touch on the same player notify
        // again.
        if (Input.touchCount == 0)
            m_HeldPlayerGid = 0;
    }
    /// <summary>
    /// 初始化圆圈大小
    /// </summary>
    public void InitCircleSize()
    {
        // Returns early once filled, so repeated calls never append a second set of four values.
        if (m_bossCirclesize.Count > 0)
            return;

        string level1 = UIUtility.GetConfigValue("boss_aura1_size");
        string level2 = UIUtility.GetConfigValue("boss_aura2_size");
        string level3 = UIUtility.GetConfigValue("boss_aura3_size");
        string level4 = UIUtility.GetConfigValue("choice_aura_size");
        // Config values are in thousandths, for example "1500" becomes 1500 / 1000f = 1.5f; a
        // non-numeric value makes Convert.ToInt32 throw.
        float value1 = Convert.ToInt32(level1) / 1000f;
        float value2 = Convert.ToInt32(level2) / 1000f;
        float value3 = Convert.ToInt32(level3) / 1000f;
        float value4 = Convert.ToInt32(level4) / 1000f;
        m_bossCirclesize.Add(value1);
        m_bossCirclesize.Add(value2);
        m_bossCirclesize.Add(value3);
        m_bossCirclesize.Add(value4);
    }
    public static ProcessInput Instance()
    {
        return m_Instance;
    }
    /// <summary>
    /// Clearing m_staticObject makes FixedUpdate look up StaticItems again before it handles any
    /// input.
    /// </summary>
    public void Init()
    {
        m_SceneObject = GameObject.Find("Scene");
        m_staticObject = null;
        isLoad1 = true;
        isLoad2 = true;
        isCanSelectHate = true;
        DeactiveMovingCircle();
    }
    public void ResetStickState()
    {
        if (null == EntityManager.Instance.mainRole)
        {
            return;
        }
    }
    /// <summary>
    /// Wraps the loaded ring effect in a new selectCircle holder only when no holder exists yet;
    /// OnSelect moves the holder, not the effect.
    /// </summary>
    private void OnSelectEffectCreated(GameObject effect, object param)
    {
        if (selectCommon == null)
        {
            selectCommon = new GameObject("selectCircle");

            effect.transform.parent = selectCommon.transform;
        }
    }
    /// <summary>
    /// The effect sits at the holder's origin, so moving the holder in ActiveMovingCircle places
    /// the effect at the destination.
    /// </summary>
    private void OnMovingCircleEffectCreated(GameObject effect, object param)
    {
        m_MovingCircle = new GameObject("m_MovingCircle");
        effect.transform.localPosition = Vector3.zero;
        effect.transform.parent = m_MovingCircle.transform;
        m_MovingCircle.SetActive(false);
    }
    /// <summary>
    /// Builds the touch-feedback holder under the top-depth UI root and hides it until used.
    /// </summary>
    private void OnTouchEffectCreated(GameObject effect, object param)
    {
        m_touchEffect = new GameObject("m_TouchEffct");
        effect.transform.localPosition = Vector3.zero;
        effect.transform.parent = m_touchEffect.transform;

        UIEffectDepth deepth = effect.GetComponent<UIEffectDepth>();
        if (deepth != null)
        {
            deepth.setDepth(32767);
        }

        UIUtility.AddChild(Root.AppRoot.GetInstance().maxDepthRoot, m_touchEffect);
        m_touchEffect.SetActive(false);
    }
    /// <summary>
    /// 消失选择
    /// </summary>
    /// <param name="id"></param>
    public void DisapearSelect(long id)
    {
        // Clears only the current selection: with oldSel.GID 42, DisapearSelect(7) returns without
        // change, while DisapearSelect(42), or any id when nothing is selected, parks the ring.
        if (oldSel != null && id != oldSel.GID)
            return;
        if (selectCommon != null)
        {
            // The ring is reparented to the scene root and moved 10000 units away so OnSelect can
            // reuse it without creating a new effect.
            UIUtility.AddChild(SceneRoot.GetInstance().gameObject, selectCommon);
            selectCommon.transform.localPosition = new Vector3(10000, 10000, 10000);

            SelectGuid = 0;
        }

        if (oldSel != null)
        {
            oldSel = null;
        }
    }
    /// <summary>
    /// 选择
    /// </summary>
    /// <param name="obj"></param>
    public void OnSelect(Entity obj, bool isAuto = true)
    {
        // Selecting the entity that is already selected does nothing, so its shrink tween is not
        // restarted.
        if (obj != null && oldSel != obj && selectCommon != null)
        {
            GlobeUtility.SetAllChildrenActive(selectCommon, true);
            SelectGuid = obj.GID;
            UIUtility.AddChild(obj.gameObject, selectCommon);
            // The ring takes the entity's root offset but is pinned to height 0.2 above the
            // entity's origin.
            Vector3 vp = obj.GetItemVo().rootOffset;
            vp.y = 0.2f;
            selectCommon.transform.localPosition = vp;
            if (isAuto)
            {
                // TweenScale is added once and reused; its 0.1 delay and 0.2 duration are set only
                // at creation.
                TweenScale twS = selectCommon.GetComponent<TweenScale>();
                if (twS == null)
                {
                    selectCommon.AddComponent<TweenScale>();
                    twS = selectCommon.GetComponent<TweenScale>();
                    twS.delay = 0.1f;
                    twS.duration = 0.2f;
                }
                CapsuleCollider cap = obj.GetComponentInChildren<CapsuleCollider>();
                if(cap != null)
                {
                    // Scales shrink in x and z from 1.8 times to 1 times the collider radius:
                    // radius 0.5 gives 0.9 down to 0.5. Without a capsule collider the tween keeps
                    // its previous values and is not replayed.
                    float f = obj.GetComponentInChildren<CapsuleCollider>().radius * 1.8f;
                    twS.from = new Vector3(f, 1f, f);
                    float t = obj.GetComponentInChildren<CapsuleCollider>().radius * 1f;
                    twS.to = new Vector3(t, 1f, t);

                    twS.ResetToBeginning();
                    twS.PlayForward();
                }
            }
            oldSel = obj;
        }
    }
    /// <summary>
    /// 移动前置
    /// </summary>
    /// <param name="pos"></param>
    public void ActiveMovingCircle(Vector3 pos)
    {
        // Returns before touching auto fight or notifying when the marker has not been created
        // yet.
        if (null == m_MovingCircle)
        {
            return;
        }
        if (m_MovingCircle.activeSelf == false)
        {
            m_MovingCircle.SetActive(true);
        }
        // Any move that shows the marker first interrupts auto fight when it is open, passing 1 to
        // BreakAutoFight.
        if (EntityManager.Instance.mainRole.GetAI().AutoSelect.IsAutoFightOpen)
            EntityManager.Instance.mainRole.GetAI().AutoSelect.BreakAutoFight(1f);
        // Raised 0.2 above the hit point so the marker sits on the ground surface.
        m_MovingCircle.transform.position = new Vector3(pos.x, pos.y + 0.2f, pos.z);
        CommandManager.Instance.Notify("c261");
    }
    /// <summary>
    /// 移动后置
    /// </summary>
    public void DeactiveMovingCircle()
    {
        // Safe to call before the marker effect has loaded, which Init relies on.
        if (null != m_MovingCircle)
        {
            m_MovingCircle.SetActive(false);
        }
    }
    /// <summary>
    /// 点击特效前置
    /// </summary>
    /// <param name="pos"></param>
    public void ActiveTouchEffect(Vector3 pos)
    {
    }
    /// <summary>
    /// 点击特效后置
    /// </summary>
    public void DeactiveTouchEffect()
    {
        // Hides the touch feedback when it has been created; no-op otherwise.
        if (null != m_touchEffect)
        {
            m_touchEffect.SetActive(false);
        }

    }
    /// <summary>
    /// Cleared whenever a click selects a target, set by Init and cleared again in OnDestroy.
    /// </summary>
    public bool isCanSelectHate = true;
    /// <summary>
    /// 更新
    /// </summary>
    private void FixedUpdate()
    {
        // A release seen by Update counts for the next fixed step only, whether or not that step
        // handles input.
        m_bMouseUp = m_bMouseUpPending;
        // Cleared right after copying, so a release is handled in at most one fixed step, even if
        // that step returns early below.
        m_bMouseUpPending = false;

        // Any exception thrown while handling input is logged below and ends this step, so
        // remaining touches are skipped until the next step.
        try
        {
            if (SceneRoot.Instance != null && EntityManager.Instance != null && EntityManager.Instance.mainRole != null)
            {
                // The first step with a main role only finds StaticItems and returns; the terrain
                // tests dereference m_staticObject, so input waits until it is set.
                if (m_staticObject == null)
                {
                    m_staticObject = GameObject.Find("StaticItems");
                    return;
                }

				// While the role flies, celebrates, refuses move orders, a countdown runs, clicks
				// are disabled or the loading UI is visible, all input and effect loading is
				// skipped.
				if(EntityManager.Instance.mainRole.FlyState)
					return;
				
                if(EntityManager.Instance.mainRole.VictoryState)
                    return;

                if(!EntityManager.Instance.mainRole.AcceptMoveOpt)
                {
                    return;
                }
					

                if (Models.playerModel.IsOpenCountDown == true)
                {
                    return;
                }

                if (!Models.playerModel.IsCanClick)
                {
                    return;
                }
                if (SceneRoot.GetInstance() != null && SceneRoot.GetInstance().UILoading != null && SceneRoot.GetInstance().UILoading.activeInHierarchy == true)
                    return;

                // Effects are requested only once a main role exists and input is allowed.
                if (selectCommon == null && isLoad1)
                {
                    EffectManager.CreateEffect("fx_ui_target", CacheType.UNLOAD_ON_SCENE_CHANGE, OnSelectEffectCreated);
                    isLoad1 = false;
                }
                if (m_MovingCircle == null && isLoad2)
                {
                    EffectManager.CreateEffect("fx_ui_goal", CacheType.UNLOAD_ON_SCENE_CHANGE, OnMovingCircleEffectCreated);
                    isLoad2 = false;
                }
                if (m_touchEffect == null && isLoad3)
                {
                    //创建特效
                    EffectManager.CreateEffect("fx_ui_pingmufankui", CacheType.UNLOAD_ON_SCENE_CHANGE, OnTouchEffectCreated);
                    isLoad3 = false;
                }

                //多点触
                if (Input.touchCount <= 0)
                {
                    // Mouse input: the click path runs only when the held path did not start a
                    // move.
                    if (!UpdateButtonStay(false))
                        UpdateButton(false);
                }
                else
                {
                    // Each touch is handled on its own, held path first and then click path.
                    for (int idx = 0; idx < Input.touchCount; idx++)
                    {
                        if (!UpdateButtonStay(true, idx))
                            UpdateButton(true, idx);
                    }
                }

            }
        }
        catch (Exception ex)
        {
            // Only logged; the fixed step continues normally next time.
            Debug.Log("Processinput ex:" + ex.ToString());
        }
    }
    /// <summary>
    /// 销毁
    /// </summary>
    void OnDestroy()
    {
        // Clearing the static reference stops Instance() from returning a destroyed component.
        m_Instance = null;
        isCanSelectHate = false;
    }
   
    /// <summary>
    /// Returns true only when the held input hit walkable ground, which tells the caller to skip
    /// the click path for that input. For the mouse it counts only while the left button is held;
    /// touches are counted in every phase, including Ended.
    /// </summary>
    private bool UpdateButtonStay(bool isTouch, int nTouchIndex = -1)
    {
        if ((!isTouch && Input.GetMouseButton((int)MOUSE_BUTTON.MOUSE_BUTTON_LEFT)) || isTouch == true)
        {
            // Steps inside the throttle window return false, so the click path still runs for
            // them.
            if (deltaframe < fremecount)
            {
                deltaframe++;
                return false;
            }
            else
            {
                // Counter restarts here, so the next five calls return false again.
                deltaframe = 0;
            }
            if (!isTouch)
            {
                Vector3 vPos = Input.mousePosition;
                return AnalyseMousePos_Stay(vPos);
            }
            else
            {
                Touch touch = Input.GetTouch(nTouchIndex);
                Vector3 vPos = touch.position;
                return AnalyseTouchPos_Stay(vPos, touch);
            }
        }
        return false;
    }
    /// <summary>
    /// Moves the role toward held mouse positions on walkable ground; a UI hit or a non-ground hit
    /// returns false so the click path can handle it.
    /// </summary>
    private bool AnalyseMousePos_Stay(Vector3 posPressed)
    {
        //UI检测
        if (null != UICamera.mainCamera)
        {
            Ray rayUI = UICamera.mainCamera.ScreenPointToRay(posPressed);
            RaycastHit infoUI;
            if (Physics.Raycast(rayUI, out infoUI))
            {
                //UI层
                if (infoUI.collider.gameObject.layer == 5)
                {
                    return false;
                }
            }
        }
        Ray ray = Camera.main.ScreenPointToRay(posPressed);
        RaycastHit info;
        if (Physics.Raycast(ray, out info))
        {
            // Walkable means layer 8 or any descendant of StaticItems.
            if (info.collider.gameObject.layer == 8 || info.collider.gameObject.transform.IsChildOf(m_staticObject.transform))
            {
                m_bIsClickTerrain = true;
                // Keeps the role's current height so the move stays on its plane and only x and z
                // come from the hit.
                Vector3 vDestPos = new Vector3(info.point.x, EntityManager.Instance.mainRole.Position.y, info.point.z);

                Vector3 initPos = EntityManager.Instance.mainRole.Position;
                initPos.y = 0;
                // Horizontal distance only: a hit 0.3 units from the role returns false so a click
                // on the role's own spot does not start a zero-length move.
                float delta = Vector2.Distance(new Vector2(info.point.x, info.point.z), new Vector2(initPos.x, initPos.z));
                if (delta < 0.5f)
                {
                    return false;
                }

                EntityManager.Instance.mainRole.LookAt(vDestPos);
                // An automatic path search is ended before the manual move so the two do not
                // compete.
                if (FlyPointManager.Instance.m_bIsAutoSearching)
                {
                    FlyPointManager.Instance.Finish();
                }
                // OnMoveEnd hides the marker and reports the final position when the move
                // finishes.
                EntityManager.Instance.mainRole.MoveTo(vDestPos, new MoveCallBack(OnMoveEnd));
                ActiveMovingCircle(info.point);

                // Holding the mouse also breaks auto fight with 2 when the AI reports it running,
                // after ActiveMovingCircle may already have broken it with 1.
                if (EntityManager.Instance.mainRole.GetAI().AutoSelect != null && EntityManager.Instance.mainRole.GetAI().AutoSelect.IsAutoFight == true)
                {
                    EntityManager.Instance.mainRole.GetAI().AutoSelect.BreakAutoFight(2f);
                }

                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Hides the marker on REACH, FAIL or BREAK and, only on REACH, reports the final position to
    /// the server.
    /// </summary>
    public void OnMoveEnd(Fight.Core.Entity item, MoveResult ret, object param)
    {
        try
        {
            if (ret == MoveResult.REACH || ret == MoveResult.FAIL || ret == MoveResult.BREAK)
            {
                DeactiveMovingCircle();
            }
            if (ret == MoveResult.REACH)
            {
           
                PBMessage.Scene_move_request scene_move = new PBMessage.Scene_move_request();

                PBMessage.SceneSpriteMove move_info = new PBMessage.SceneSpriteMove();
                // Coordinates go in hundredths, truncated toward zero: x 12.345 becomes 1234;
                // world z is sent in the y field and the facing is the yaw in whole degrees.
                move_info.x = (int)(EntityManager.Instance.mainRole.Position.x * 100.0f);
                move_info.y = (int)(EntityManager.Instance.mainRole.Position.z * 100.0f);
                move_info.face = (int)(EntityManager.Instance.mainRole.transform.eulerAngles.y);
                move_info.id = EntityManager.Instance.mainRole.GID;
                move_info.moveing = 0;
                scene_move.infos = move_info;
                ProtocolManager.Instance.SendRequest(MessageCode.Scene_move, scene_move, string.Empty, true);
            }
        }
        catch (Exception ex)
        {
            Debug.Log("ex:" + ex.ToString());
        }
    }

    /// <summary>
    /// Same as OnMoveEnd, then on arrival raises Item_Click for the NPC entity that NearTo passed
    /// as param.
    /// </summary>
    public void OnMoveToNPCEnd(Fight.Core.Entity item, MoveResult ret, object param)
    {
  
        try
        {
            if (ret == MoveResult.REACH || ret == MoveResult.FAIL || ret == MoveResult.BREAK)
            {
                DeactiveMovingCircle();
            }
            if (ret == MoveResult.REACH)
            {

                PBMessage.Scene_move_request scene_move = new PBMessage.Scene_move_request();

                PBMessage.SceneSpriteMove move_info = new PBMessage.SceneSpriteMove();
                move_info.x = (int)(EntityManager.Instance.mainRole.Position.x * 100.0f);
                move_info.y = (int)(EntityManager.Instance.mainRole.Position.z * 100.0f);
                move_info.face = (int)(EntityManager.Instance.mainRole.transform.eulerAngles.y);
                move_info.id = EntityManager.Instance.mainRole.GID;
                move_info.moveing = 0;
                scene_move.infos = move_info;
                ProtocolManager.Instance.SendRequest(MessageCode.Scene_move, scene_move, string.Empty, true);

                if (param != null)
                {
                    // The param is the entity handed to NearTo by the click handlers; a different
                    // type throws here and is logged below.
                    Fight.Core.Entity itemVo = (Fight.Core.Entity)param;
                    CommandManager.Instance.Notify("Item_Click", itemVo.GetItemVo(), false);
                }

            }
        }
        catch (Exception ex)
        {
            Debug.Log("ex:" + ex.ToString());
        }
    }

    /// <summary>
    /// Handles a touch held on the ground: only when no finger owns movement or this touch is the
    /// owner. A non-Ended touch moves the role and claims ownership; an Ended touch from the owner
    /// releases it; a UI hit releases ownership and returns false.
    /// </summary>
    private bool AnalyseTouchPos_Stay(Vector3 posPressed, Touch touch)
    {
        try
        {
            // Equivalent to "no owner, or this touch is the owner"; other fingers fall through to
            // the click path.
            if (m_SceneTouchFingerID == -1 || (m_SceneTouchFingerID != -1 && touch.fingerId == m_SceneTouchFingerID))
            {
                //UI检测
                if (null != UICamera.mainCamera)
                {
                    Ray rayUI = UICamera.mainCamera.ScreenPointToRay(posPressed);
                    RaycastHit infoUI;
                    if (Physics.Raycast(rayUI, out infoUI))
                    {
                        //UI层
                        if (infoUI.collider.gameObject.layer == 5)
                        {
                            // A finger sliding onto UI gives up movement ownership, so another
                            // finger can claim it.
                            ReleaseTouch();
                            return false;
                        }
                    }
                }

                Ray ray = Camera.main.ScreenPointToRay(posPressed);
                RaycastHit info;
                // Any ground hit returns true below, even when nothing moves, which keeps the
                // click path from also acting on that touch.
                if (Physics.Raycast(ray, out info))
                {
                    if (info.collider.gameObject.layer == 8 || info.collider.gameObject.transform.IsChildOf(m_staticObject.transform))
                    {
                        m_bIsClickTerrain = true;

                        // Ended touches never start a move; they can only release ownership.
                        if (touch.phase != TouchPhase.Ended)
                        {
                            //设置主角位置
                            Vector3 vDestPos = new Vector3(info.point.x, EntityManager.Instance.mainRole.Position.y, info.point.z);
                            
                            Vector3 initPos = EntityManager.Instance.mainRole.Position;
                            initPos.y = 0;
                            float delta = Vector2.Distance(new Vector2(info.point.x, info.point.z), new Vector2(initPos.x, initPos.z));
                            // A near hit returns false without claiming the finger, so the click
                            // path runs for this touch.
                            if (delta < 0.5f)
                            {
                                return false;
                            }
                            
                            EntityManager.Instance.mainRole.LookAt(vDestPos);
                            if(FlyPointManager.Instance.m_bIsAutoSearching)
                            {
                                FlyPointManager.Instance.Finish();
                            }
                            EntityManager.Instance.mainRole.MoveTo(vDestPos, new MoveCallBack(OnMoveEnd));
                            ActiveMovingCircle(info.point);
                            // Only the first moving finger claims ownership; later moves by the
                            // same finger keep it.
                            if(m_SceneTouchFingerID == -1)
                            {
                                m_SceneTouchFingerID = touch.fingerId;
                            }
                        }
                        else if (m_SceneTouchFingerID == touch.fingerId)
                        {
                            // Lifting the owning finger frees movement for the next touch.
                            ReleaseTouch();
                        }
                        // Returned for Ended touches too, so a lift over the ground never reaches
                        // the click path.
                        return true;
                    }
                }
            }
            return false;
        }
        catch (Exception ex)
        {
            Debug.Log("ex:" + ex.ToString());
            return false;
        }
    }
    private void UpdateButton(bool isTouch, int nTouchIndex = -1)
    {
        // Copy of the release seen for this fixed step; it stays set for every call within the
        // step.
        bool mouseUp = m_bMouseUp;

        // The mouse click path runs only on a release step, while touches run it in every phase.
        if ((!isTouch && mouseUp )|| isTouch == true)
        {
            Vector3 posPressed;
            if (!isTouch)
            {
                posPressed = Input.mousePosition;
                AnalyseMousePos_Click(posPressed);
            }
            else
            {
                Touch touch = Input.GetTouch(nTouchIndex);
                posPressed = touch.position;
                AnalyseTouchPos_Click(posPressed, touch);
            }
        }

        
    }
  
    /// <summary>
    /// Handles a released mouse click: a UI hit only triggers touch feedback; otherwise the entity
    /// owning the collider's parent is selected or approached by type.
    /// </summary>
    private void AnalyseMousePos_Click(Vector3 posPressed)
    {
        try
        {
            //UI检测
            if (null != UICamera.mainCamera)
            {
                Ray rayUI = UICamera.mainCamera.ScreenPointToRay(posPressed);
                RaycastHit infoUI;
                if (Physics.Raycast(rayUI, out infoUI))
                {
                    // A UI hit stops here so the click does not also act on the scene behind the
                    // UI.
                    if (infoUI.collider.gameObject == null)
                        return;

                    //UI层
                    if (infoUI.collider.gameObject.layer == 5)
                    {
                        ActiveTouchEffect(infoUI.point);
                        return;
                    }
                }
            }
            Ray ray = Camera.main.ScreenPointToRay(posPressed);
            RaycastHit info;
            if (Physics.Raycast(ray, out info))
            {
                // The Entity component is read from the collider's parent, so hits without a
                // parent are ignored.
                if (info.collider.gameObject == null || info.collider.gameObject.transform.parent == null || info.collider.gameObject.transform.parent.gameObject == null)
                {
                    return;
                }
                //目标设置
                Entity entityVo = info.collider.gameObject.transform.parent.gameObject.GetComponent<Entity>();
                // Follow spirits are never selected by click: this return comes before the spirit
                // branch below.
                if (entityVo != null && entityVo.GetItemType() == EntityType.FOLLOW_SPIRIT)
                {
                    return;
                }
                // Hidden entities, or those whose model is missing or inactive, cannot be clicked.
                if (entityVo != null && entityVo.visible && entityVo.ModelGameObject != null && entityVo.ModelGameObject.gameObject.activeSelf == true)
                {
                    // Monsters become both the AI target and the role target and are moved to the
                    // front of the hatred list.
                    if (entityVo.GetItemType() == EntityType.MONSTER)
                    {
                        OnSelect(entityVo, true);
                        Instance().isCanSelectHate = false;
                        EntityManager.Instance.mainRole.GetAI().selectTarget = entityVo;
                        EntityManager.Instance.mainRole.Target = entityVo;
                        EntityManager.Instance.mainRole.hatredList.AddHartedTargetToFirst(entityVo);
                        Debug.Log("SeletT:" + EntityManager.Instance.mainRole.GetAI().selectTarget.GID);
                    }
                    if (entityVo.GetItemType() == EntityType.SERVER_ROLE)
                    {
                        OnSelect(entityVo, true);
                        Instance().isCanSelectHate = false;
                        // The ring is always shown, but a player becomes the target only when PK
                        // is allowed; otherwise any previous target is cleared.
                        if (EntityManager.Instance.mainRole.IsCanPK(entityVo))
                        {
                            EntityManager.Instance.mainRole.GetAI().selectTarget = entityVo;
                            EntityManager.Instance.mainRole.Target = entityVo;
                        }
                        else
                        {
                            EntityManager.Instance.mainRole.GetAI().selectTarget = null;
                            EntityManager.Instance.mainRole.Target = null;
                        }

                        // Outside the arena each click on a player raises ClickOtherPlayer and
                        // remembers its GID.
                        if (Core.Manager.ISingleton<SceneManager>.Instance.CurSceneType != CopySort.Arena)
                        {
                            ClickOtherPlayerGid = entityVo.GID;
                            CommandManager.Instance.Notify("ClickOtherPlayer", entityVo.GetItemVo(), false);
                        }
                    }
                    // Spirits are targeted only when PK against them is allowed; the previous
                    // target is kept otherwise.
                    if (entityVo.GetItemType() == EntityType.CALL_SPIRIT || entityVo.GetItemType() == EntityType.FOLLOW_SPIRIT || entityVo.GetItemType() == EntityType.SPIRIT)
                    {
                        OnSelect(entityVo, true);
                        Instance().isCanSelectHate = false;
                        if (EntityManager.Instance.mainRole.IsCanPK(entityVo))
                        {
                            EntityManager.Instance.mainRole.GetAI().selectTarget = entityVo;
                            EntityManager.Instance.mainRole.Target = entityVo;
                        }
                    }
                    if (entityVo.GetItemType() == EntityType.NPC)
                    {
                        // NPC clicks end any path search and walk to within 0.5 of the NPC, with
                        // OnMoveToNPCEnd raising Item_Click on arrival.
                        if (FlyPointManager.Instance.m_bIsAutoSearching)
                        {
                            FlyPointManager.Instance.Finish();
                        }
                        //点击NPC移动
                        EntityManager.Instance.mainRole.NearTo(entityVo, 0.5f, new MoveCallBack(OnMoveToNPCEnd), entityVo);
                    }
                }
            }
        }
        catch(Exception ex)
        {
            Debug.Log("MousePosClick:" + ex.ToString());
        }
    }


    /// <summary>
    /// Touch version of the click path: while the finger is down it selects monsters and players,
    /// and on lift it walks to NPCs. Unlike the mouse path, monsters are not added to the hatred
    /// list and spirits are not selected.
    /// </summary>
    private void AnalyseTouchPos_Click(Vector3 posPressed, Touch touch)
    {
        try
        {
            //UI检测
            if (null != UICamera.mainCamera)
            {
                Ray rayUI = UICamera.mainCamera.ScreenPointToRay(posPressed);
                RaycastHit infoUI;
                if (Physics.Raycast(rayUI, out infoUI))
                {
                    if (infoUI.collider.gameObject == null)
                        return;

                    //UI层
                    if (infoUI.collider.gameObject.layer == 5)
                    {
                        ActiveTouchEffect(infoUI.point);
                        return;
                    }
                }
            }
            Ray ray = Camera.main.ScreenPointToRay(posPressed);
            RaycastHit info;
            if (Physics.Raycast(ray, out info))
            {
                //目标设置
                if (touch.phase !=TouchPhase.Ended)
                {
                    // Same parent-based entity lookup as the mouse path, done separately for each
                    // touch phase.
                    if (info.collider.gameObject == null || info.collider.gameObject.transform.parent == null || info.collider.gameObject.transform.parent.gameObject == null)
                    {
                        return;
                    }
                    
                    //目标设置
                    Entity entityVo = info.collider.gameObject.transform.parent.gameObject.GetComponent<Entity>();
                    // Follow spirits are skipped before any selection.
                    if (entityVo != null && entityVo.GetItemType() == EntityType.FOLLOW_SPIRIT)
                    {
                        return;
                    }
                    // Only visible entities with an active model are selected.
                    if (entityVo != null && entityVo.visible && entityVo.ModelGameObject != null && entityVo.ModelGameObject.gameObject.activeSelf == true)
                    {
                        // Monsters become the target, without the hatred-list update the mouse
                        // path does.
                        if (entityVo.GetItemType() == EntityType.MONSTER)
                        {
                            OnSelect(entityVo, true);
                            Instance().isCanSelectHate = false;
                            EntityManager.Instance.mainRole.GetAI().selectTarget = entityVo;
                            EntityManager.Instance.mainRole.Target = entityVo;
                        }
                        // The ring is always shown; the target is set only when PK is allowed and
                        // cleared otherwise.
                        if (entityVo.GetItemType() == EntityType.SERVER_ROLE)
                        {
                            OnSelect(entityVo, true);
                            Instance().isCanSelectHate = false;
                            if (EntityManager.Instance.mainRole.IsCanPK(entityVo))
                            {
                                EntityManager.Instance.mainRole.GetAI().selectTarget = entityVo;
                                EntityManager.Instance.mainRole.Target = entityVo;
                            }
                            else
                            {
                                EntityManager.Instance.mainRole.GetAI().selectTarget = null;
                                EntityManager.Instance.mainRole.Target = null;
                            }

                            // A finger held on one player notifies once instead of every step;
                            // Update clears m_HeldPlayerGid after all fingers lift, so the next
                            // touch on that player notifies again.
                            if (Core.Manager.ISingleton<SceneManager>.Instance.CurSceneType != CopySort.Arena && m_HeldPlayerGid != entityVo.GID)
                            {
                                m_HeldPlayerGid = entityVo.GID;
                                ClickOtherPlayerGid = entityVo.GID;
                                CommandManager.Instance.Notify("ClickOtherPlayer", entityVo.GetItemVo(), false);
                            }
                        }
                    }
                }
                else if (touch.phase == TouchPhase.Ended)
                {
                    // Lift phase: only NPCs are handled here, so players and monsters are not
                    // selected on release.
                    if (info.collider.gameObject == null || info.collider.gameObject.transform.parent == null || info.collider.gameObject.transform.parent.gameObject == null)
                    {
                        return;
                    }
                    //目标设置
                    Entity entityVo = info.collider.gameObject.transform.parent.gameObject.GetComponent<Entity>();
                    // The NPC must be visible with an active model to be approached.
                    if (entityVo != null && entityVo.visible && entityVo.ModelGameObject != null && entityVo.ModelGameObject.gameObject.activeSelf == true)
                    {
                        // Ends any path search, then walks to within 0.5 of the NPC; the NPC is
                        // passed on as the callback param.
                        if (entityVo.GetItemType() == EntityType.NPC)
                        {
                            if (FlyPointManager.Instance.m_bIsAutoSearching)
                            {
                                FlyPointManager.Instance.Finish();
                            }
                            //点击NPC移动
                            EntityManager.Instance.mainRole.NearTo(entityVo, 0.5f, new MoveCallBack(OnMoveToNPCEnd), entityVo);
                        }


                    }
                }
            }
        }
        catch (Exception ex)
        {
            Debug.Log("AnalyseTouchPos_Click:" + ex.ToString());
        }
    }
    public void ReleaseTouch()
    {
        // No-op when no finger owns movement.
        if(m_SceneTouchFingerID != -1)
        {
            m_SceneTouchFingerID = -1;
        }
    }
}
