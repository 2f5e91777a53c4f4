/*
 * Defines the AI kinds and the base scene entity, a MonoBehaviour that wraps an EntityData record
 * and combines buff, skill, movement, displacement, hatred, animation and AI components. Init
 * stores the data, places the entity and creates or rebinds the components. After that,
 * ItemFixedUpdate runs flight, skills, queued jump text, traps, AI, movement, buff-driven scaling,
 * displacement, rotation, cooldown countdown and delayed removal on every fixed step, and
 * ItemUpdate advances animation every frame. Targeting, hatred and the ring of attack slots around
 * each entity stay consistent through Event_EntityDestroy and Event_EntityDie listeners. OnRecycle
 * clears per-use state and keeps the components for reuse, while Dispose releases everything and
 * destroys the GameObjects.
 */
namespace Fight.Core
{
    using UnityEngine;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using static GlobeDefine;
    using global::Core.Manager;
    using static DBTables;

    /// <summary>
    /// Chooses which CharacterAiController subclass SetAI builds. NONE, and any value without a
    /// case there, leaves the entity with no controller.
    /// </summary>
    public enum AI_DEFINE
    {
        NONE = 0,
        //景女
        PLAYER = 1,
        //浣熊
        CALL_SPRIT = 2,
        //野猪
        FOLLOW_SPRIT = 3,
        //马
        FOLLOW_MODEL = 4,
        //查理妖灵精灵
        PVP_SPRIT = 5,
        //其他玩家
        SERVER_ROLE = 6,
        //野外怪物
        CLIENT_MONSTER = 7,
        //服务器怪物
        SERVER_MONSTER = 8,
        //NPC
        NPC = 9,
        //ROBOT机器人AI
        ROBOT = 10,
        //组队副本boss机器人
        TEAM_ROBOT = 11,
        UI_MODEL = 12,
        SERVER_CALLSPRITE = 13
    }

    /// <summary>
    /// Base entity for everything placed in a fight scene. Most members expect Init to have run
    /// first, because the buff, skill, move, hatred and displacement components are only created
    /// there.
    /// </summary>
    public class Entity : MonoBehaviour
    {
        /// <summary>
        /// Skill id that Resurgence plays through PlaySkill once the entity has been revived.
        /// </summary>
        protected const int DEATH_SKILL_ID = 1001;
        public bool InStoryState = false;
        /// <summary>
        /// When false, ItemFixedUpdate and ItemUpdate return at once, which freezes skills, AI,
        /// movement, buffs, cooldowns and animation for this entity.
        /// </summary>
        public bool updateItem = true;
        protected SkillManager m_skillCom;
        protected BuffComponent m_buffCom;
        protected bool canRecycle = false;
        /// <summary>
        /// The live data record. GID, Camp, HP, MaxHP, ItemType and Position fall back to defaults
        /// when it is null. Dispose sets it to null after raising its destroy event.
        /// </summary>
        protected EntityData m_data;
        protected AttributeComponent m_attrCom;
        public List<float> modelSpeedList = new List<float>();
        public bool IsChange = false;

        public GameObject CanAttackObject;

        public CapsuleCollider cachedCollider;
        protected GameObject m_modelGameObject;


        public bool IsFlying = false;
        public Transform ModelTransform;
        public float sortParam = 0f;

        public bool IsServerMoving = false;
        public ModelComponent model = null;

        public AnimationComponent m_animation = null;

        public bool isUpdatePosition = true;
        public Lifebar lifeBar = null;

        /// <summary>
        /// Handles renderer visibility, the cloak shader and material resets. Dispose disposes it
        /// and sets it to null.
        /// </summary>
        public SceneItemRendererManager rendererManager = new SceneItemRendererManager();

        /// <summary>
        /// Cooldowns keyed by skill id. AddCD takes entries from ObjectPool, and they go back to
        /// the pool when ItemFixedUpdate counts leftTime down to zero, or in Dispose.
        /// </summary>
        public Dictionary<int, SkillCD> m_skillCd = null;

        public List<SkillData> extraSkillList = null;

        /// <summary>
        /// Reused buffer returned by CalledSkillSet. It is cleared and rebuilt on every read, so
        /// callers should copy it if they need to keep it.
        /// </summary>
        List<string> m_CalledSkillSet = new List<string>();

        public GameObject shadow = null;
        public GameObject glow = null;
        public GameObject bossCircle = null;
        /// <summary>
        /// Backing field for Target. Go through the property so the destroy listener and slot
        /// bookkeeping move with the target.
        /// </summary>
        protected Entity target = null;

        /// <summary>
        /// Shared scratch box tester. RigidColliderTest reconfigures it for each box-shaped
        /// collider it checks.
        /// </summary>
        protected AreaCheckCube checkCube = new AreaCheckCube();

        protected TrapComponment m_trap = null;

        public Entity parent = null;

        /// <summary>
        /// Threat list used to pick a new Target when the current one dies or is destroyed. It is
        /// created or rebound in Init.
        /// </summary>
        protected HartedList m_hatredList = null;

        /// <summary>
        /// Per-state animation speed. SetClipSpeed keeps the first value written for a state.
        /// </summary>
        protected Dictionary<RoleAnimationState, float> speedDic = null;

        public bool ModelVisible = true;

        //被操控的怪物
        protected readonly List<EntityData> m_calledSprits = new List<EntityData>();

        protected Dictionary<Material, Shader> oldShaderDic = null;
        /// <summary>
        /// Cloak requested through SetCloaking. It is ignored while a buff cloak (isBuffCloak) is
        /// active.
        /// </summary>
        protected bool isCloak = false;

        /// <summary>
        /// Cloak from a buff. While set, it blocks SetCloaking until it is cleared through
        /// SetBuffCloaking.
        /// </summary>
        protected bool isBuffCloak = false;

        /// <summary>
        /// State for buff-driven scaling. StartScale captures the root scale here, and
        /// ItemFixedUpdate moves m_scaleValue linearly from 1 toward scaleFinalValue over
        /// scaleDuration.
        /// </summary>
        protected Vector3 scaleStartValue = Vector3.zero;
        protected float scaleTime = 0f;
        protected float scaleFinalValue = 1f;
        protected float scaleDuration = 0f;
        protected bool isScaling = false;

        /// <summary>
        /// Offsets for GetFollowSpritStandPos. With the defaults, the follower stands one unit
        /// behind the entity along its facing and one unit above it.
        /// </summary>
        protected float m_followZ = -1f;
        protected float m_followY = 1f;

        protected DisplacementManager m_displacementManager = null;
        protected CharacterAiController m_aiController = null;
        /// <summary>
        /// Time.realtimeSinceStartup at the last BeAttacked from a non-null attacker other than
        /// this entity.
        /// </summary>
        public float m_lastAttackedTime = 0.0f;

        protected bool m_isAutoBattle = false;

        public RigidCollider rigidCollider = new RigidCollider();

        public bool visible = true;

        protected float m_scaleValue = 1f;
        protected float m_defaultModelScale = 1f;

        public ChangeDirectionManager directionChange = new ChangeDirectionManager();

        /// <summary>
        /// Starts at DateTime.MinValue, so IsInBattleState stays false until Attack or a hostile
        /// BeAttacked stamps it.
        /// </summary>
        DateTime m_lastBattleTime = DateTime.MinValue;

        protected List<SceneItemDieSkill> dieSkillList = new List<SceneItemDieSkill>();
        public static int fixedFrame = 0;

        /// <summary>
        /// The slot this entity occupies around another entity. An index of -1 means it holds no
        /// slot.
        /// </summary>
        protected Entity m_useSlotTarget = null;
        protected int m_useSlotIndex = -1;

        /// <summary>
        /// Slots around this entity that other entities have claimed, keyed by slot index.
        /// GetUnusedSlot and GetSlotPosition describe how indices map to rings and angles.
        /// </summary>
        public Dictionary<int, Entity> m_usedSlots = new Dictionary<int, Entity>();

        public MoveComponment m_moveCom = null;

        protected float jumpTime = 0f;

        /// <summary>
        /// Explicit move speed. The initial -1 counts as unset, and GetSpeed then falls back to
        /// m_data.runSpeed and finally to 0.1.
        /// </summary>
        protected float speed = -1f;
        public Vector3 lastPos = Vector3.zero;
        protected float flySpeed = -1f;
        /// <summary>
        /// Pending jump texts. ItemFixedUpdate shows at most one every 0.1 seconds of real time.
        /// </summary>
        protected Queue<string> jumpTextList = new Queue<string>();

        protected List<int> cdKeys = new List<int>();

        /// <summary>
        /// Delayed removal state. disposeCountDownTime counts whole seconds, and a value of -1 or 0
        /// means no countdown is running.
        /// </summary>
        protected float disposeCountDownStartTime = 0;
        protected int disposeCountDownTime = -1;

        protected float playTime = 0f;

        /// <summary>
        /// One-shot load callback and its argument, set by SetOnSceneItemLoaded and consumed by
        /// OnSceneItemLoaded.
        /// </summary>
        protected string assetName = string.Empty;
        protected System.Action<Entity, object> onParamLoadDone;
        protected object onLoadDownParam;

        /// <summary>
        /// Copy of the data type taken in Init. ItemType returns it when m_data is null, and
        /// GetItemType always returns it.
        /// </summary>
        protected EntityType itemType = EntityType.NONE;

        /// <summary>
        /// Flight state that BeginFly fills in, UpdateFly reads and EndFly resets. m_nFlyType
        /// selects a straight arc flight (0) or path movement (1 or 2).
        /// </summary>
        protected bool m_bFlyState = false;
        protected bool m_bVictoryState = false;
        protected Vector3 m_FlySrc = Vector3.zero;
        protected Vector3 m_FlyDst = Vector3.zero;
        protected int m_nFlyType = -1;
        protected float m_fFlyMaxHeight = 0;
        protected float m_fFlyTime = 0f;
        protected float m_fFlyBeginTime = 0f;
        protected int m_nFlyPointID = -1;

        /// <summary>
        /// Clip names for flight. The start clip plays once on takeoff, the middle clip loops while
        /// flying, and the end clip plays once on landing.
        /// </summary>
        public string flyEndName = "fly2";
        public string flyStartName = "fly0";
        public string flyIngName = "fly1";
        protected SceneItemShadersTransform shaderTransform = new SceneItemShadersTransform();
        /// <summary>
        /// Fixed vectors passed to every EffectManager.JumpNum call made by this class.
        /// </summary>
        protected static Vector3 startPos = new Vector3(0, 100, 0);
        protected static Vector3 endPos = new Vector3(0, 250, 0);

        /// <summary>
        /// Texts waiting to be shown by JumpNum_Hot, taken from the front one at a time.
        /// </summary>
        public List<string> JumpNumHot = new List<string>();

        /// <summary>
        /// Read from the DamageBoard config row with type id 3 when the component is constructed,
        /// so that table must already be readable by then. appearCd is divided by 1000, so 250
        /// becomes 0.25 as the JumpNum_Hot timer interval.
        /// </summary>
        private float jumphpsNumCd=ISingleton<ConfigManager>.Instance.CReadItem<DamageBoard>("DamageBoard","DamageBoardTypeID",3).appearCd/1000.0f;
 

        /// <summary>
        /// Set while the JumpNum_Hot timer is running, so a second call cannot start another timer.
        /// </summary>
        private bool isJumpNum_Hot = false;

        private int hotjumpNumTimer = 0;


        /// <summary>
        /// JumpNum_Dps shows entries from this list before any entry from JumpNumDot. UpdateItemHp
        /// replaces it with an empty list when the entity dies.
        /// </summary>
        public List<string> JumpNumDps = new List<string>();

        /// <summary>
        /// Secondary queue for JumpNum_Dps, shown only while JumpNumDps is empty.
        /// </summary>
        public List<string> JumpNumDot = new List<string>();

        /// <summary>
        /// Read from the DamageBoard row with type id 0 and divided by 1000, like jumphpsNumCd. It
        /// is the JumpNum_Dps timer interval.
        /// </summary>
        private float jumpdpsNumCd = ISingleton<ConfigManager>.Instance.CReadItem<DamageBoard>("DamageBoard", "DamageBoardTypeID", 0).appearCd / 1000.0f;

        private bool isJumpNum_Dps = false;

        private int dpsjumpNumTimer = 0;
        /// <summary>
        /// Runs when Unity creates the component. It allocates the cooldown, extra-skill,
        /// clip-speed, slot and shader maps that later methods index without null checks.
        /// </summary>
        public Entity()
        {
            FollowSpriteData = null;
            IsSelectable = true;
            InStoryState = false;
            m_skillCd = new Dictionary<int, SkillCD>();
            extraSkillList = new List<SkillData>();
            speedDic = new Dictionary<RoleAnimationState, float>();
            m_usedSlots = new Dictionary<int, Entity>();
            oldShaderDic = new Dictionary<Material, Shader>();
            IsServerMoving = false;
        }

        /// <summary>
        /// The setter applies m_defaultModelScale to the new model, so a swapped model keeps the
        /// entity's base size.
        /// </summary>
        public GameObject ModelGameObject
        {
            get
            {
                return m_modelGameObject;
            }
            set
            {
                m_modelGameObject = value;
                if (m_modelGameObject != null)
                {
                    m_modelGameObject.transform.localScale = Vector3.one * m_defaultModelScale;
                }
            }
        }

        public BuffComponent BuffCom
        {
            get { return m_buffCom; }
        }

        public SkillManager SkillCom
        {
            get { return m_skillCom; }
        }

        public AnimationComponent AnimationCom
        {
            get
            {
                return m_animation;
            }
        }

        /// <summary>
        /// Needs the displacement manager that Init creates, so it must not be read before Init.
        /// </summary>
        public bool IsInDisplacement
        {
            get
            {
                return m_displacementManager.IsInDisplacement;
            }
        }

        /// <summary>
        /// A server-driven move (IsServerMoving) counts as moving even when the local move
        /// component is idle.
        /// </summary>
        public bool IsMoving
        {
            get
            {
                if (gameObject != null)
                {
                    if (IsServerMoving)
                    {
                        return true;
                    }

                    return m_moveCom.GetIsMoving();
                }
                return false;
            }
        }

        /// <summary>
        /// Reports only the local move component and ignores IsServerMoving.
        /// </summary>
        public bool GetLocalMoving()
        {
            if (gameObject != null)
            {
                return m_moveCom.GetIsMoving();
            }
            return false;
        }

        public AttributeComponent AttrCom
        {
            get { return m_attrCom; }
        }

        /// <summary>
        /// Reads m_data directly, so it requires Init to have supplied data.
        /// </summary>
        public int Level()
        {
            return m_data.level;
        }

        /// <summary>
        /// Set in Init to the entity named by ownerId, or to the entity itself when ownerId is 0.
        /// Ownership checks such as t.owner == owner rely on this.
        /// </summary>
        public Entity owner { get; set; }

        /// <summary>
        /// Returns 0 when there is no data, which is also the key other code sees after Dispose has
        /// cleared m_data.
        /// </summary>
        public long GID
        {
            get { return m_data != null ? m_data.guid : 0; }
        }

        /// <summary>
        /// Returns -1 when there is no data. The setter writes through to m_data and requires it.
        /// </summary>
        public int Camp
        {
            get
            {
                if (m_data != null)
                {
                    return m_data.camp;
                }
                return -1;
            }
            set
            {
                m_data.camp = value;
            }
        }

        /// <summary>
        /// Setting the current value does nothing. Otherwise the new mode updates this entity's PK
        /// icon, the life bars of the call spirits it owns, and the name colours that depend on
        /// this mode.
        /// </summary>
        public int PkMode
        {
            get
            {
                return m_data.PkMode;
            }
            set
            {
                if (m_data.PkMode == value)
                {
                    return;
                }
                m_data.PkMode = value;
                if (lifeBar != null)
                {

                    lifeBar.SetPkIcon(value == (int)PK_Type.PK_All);

                    // Scans every entity for CALL_SPIRIT entries whose ownerId is this guid. For a
                    // teammate owner the spirit's HP bar is shown with the "youfang" sprite.
                    // Otherwise the bar is shown only in PK_All mode and uses "difang".
                    List<Entity> l_spritList = ISingleton<EntityManager>.Instance.GetAllEntities();
                    for (int i = 0; i < l_spritList.Count; i++)
                    {
                        if (l_spritList[i].GetItemVo().type == EntityType.CALL_SPIRIT && l_spritList[i].GetItemVo().ownerId == m_data.guid)
                        {
                            l_spritList[i].lifeBar.SetPkIcon(value == (int)PK_Type.PK_All);
                            if (ISingleton<EntityManager>.Instance.IsInTeam(m_data.guid))
                            {
                                UIUtility.SetActive(l_spritList[i].lifeBar.hpSlider.gameObject, true);
                                UIUtility.SetSpriteItemName(l_spritList[i].lifeBar.foreground, "youfang");
                            }
                            else
                            {
                                UIUtility.SetActive(l_spritList[i].lifeBar.hpSlider.gameObject, value == (int)PK_Type.PK_All);
                                UIUtility.SetSpriteItemName(l_spritList[i].lifeBar.foreground, "difang");
                            }

                        }
                    }
                }
                // A server role repaints only its own life bar. A main role may need to repaint
                // every server role, as handled in the branch below.
                if (m_data.type == EntityType.SERVER_ROLE)
                {
                    if (lifeBar != null)
                    {
                        SereverRoleColor(value);
                    }
                }
                else if (m_data.type == EntityType.MAIN_ROLE)
                {
                    // In village PK scenes SereverRoleColor compares each server role with the
                    // main role's PkMode, so a change in the main role's mode repaints all server
                    // roles.
                    if (Models.playerModel.ScenePKType == (int)PK_State.PK_VILLAGE)
                    {
                        List<Entity> l_entities = ISingleton<EntityManager>.Instance.GetAllEntities();
                        for (int i = 0; i < l_entities.Count; i++)
                        {
                            if (l_entities[i].GetItemVo().type == EntityType.SERVER_ROLE)
                            {
                                l_entities[i].SereverRoleColor(l_entities[i].PkMode);
                            }
                        }
                    }
                }
            }
        }

        //设置其他人昵称和外框显示
        public void SereverRoleColor(int pkid)
        {

            // For the main role, or in union PK scenes, the name colour is only reset to the
            // default string used throughout this method. This happens only while EntityManager
            // still lists this guid and a life bar exists.
            if (m_data.type == EntityType.MAIN_ROLE || Models.playerModel.ScenePKType == (int)PK_State.PK_UNION)
            {
                if (ISingleton<EntityManager>.Instance.GetEntity(m_data.guid) != null)
                {

                    if (lifeBar != null)
                    {
                        lifeBar.SetColor("FFFFFFFF");
                    }
                }
                return;
            }
            // Village scenes show the hostile look only when both this role and the main role are
            // in PK_All mode. Teammates get the friendly look. Otherwise the HP bar is hidden and
            // the colour is reset.
            if (Models.playerModel.ScenePKType == (int)PK_State.PK_VILLAGE)
            {
                Debug.LogWarning(pkid);
                // The PkMode value is logged as a warning on every village recolour.
                if (pkid == (int)PK_Type.PK_All && ISingleton<EntityManager>.Instance.mainRole.PkMode == (int)PK_Type.PK_All)
                {
                    if (ISingleton<EntityManager>.Instance.IsInTeam(m_data.guid))
                    {
                        lifeBar.SetColor("FFFFFFFF");
                        UIUtility.SetActive(lifeBar.hpSlider.gameObject, true);
                        UIUtility.SetSpriteItemName(lifeBar.foreground, "youfang");
                    }
                    else
                    {
                        lifeBar.SetColor("FF0000FF");
                        UIUtility.SetActive(lifeBar.hpSlider.gameObject, true);
                        UIUtility.SetSpriteItemName(lifeBar.foreground, "difang");
                    }
                }
                else
                {
                    lifeBar.SetColor("FFFFFFFF");
                    UIUtility.SetActive(lifeBar.hpSlider.gameObject, false);
                }

            }
            else if (Models.playerModel.ScenePKType == (int)PK_State.PK_ALL)
            {
                // In full-PK scenes only this role's own mode matters. PK_All shows the HP bar
                // with the team or enemy look, and any other mode hides it.
                if (pkid == (int)PK_Type.PK_All)
                {
                    if (ISingleton<EntityManager>.Instance.IsInTeam(m_data.guid))
                    {
                        lifeBar.SetColor("FFFFFFFF");
                        UIUtility.SetActive(lifeBar.hpSlider.gameObject, true);
                        UIUtility.SetSpriteItemName(lifeBar.foreground, "youfang");
                    }
                    else
                    {
                        lifeBar.SetColor("FF0000FF");
                        UIUtility.SetActive(lifeBar.hpSlider.gameObject, true);
                        UIUtility.SetSpriteItemName(lifeBar.foreground, "difang");

                    }
                }
                else
                {
                    lifeBar.SetColor("FFFFFFFF");
                    UIUtility.SetActive(lifeBar.hpSlider.gameObject, false);
                }

            }
        }


        /// <summary>
        /// Uses the live data type when data exists, otherwise the itemType cached by Init.
        /// </summary>
        public EntityType ItemType
        {
            get
            {
                if (m_data != null)
                {
                    return m_data.type;
                }
                return itemType;
            }
        }

        /// <summary>
        /// Returns 0 without data, so IsDead reports true for an entity that has no data. The
        /// setter ignores writes when there is no data.
        /// </summary>
        public float HP
        {
            get
            {
                if (m_data != null)
                {
                    return m_data.hp;
                }

                return 0;
            }
            set
            {
                if (m_data != null)
                {
                    m_data.hp = value;
                }
            }
        }

        /// <summary>
        /// Returns 1 rather than 0 when there is no data. The setter writes through to m_data and
        /// requires it.
        /// </summary>
        public float MaxHP
        {
            get
            {
                if (m_data != null)
                {
                    return m_data.maxHp;
                }

                return 1;
            }
            set
            {
                m_data.maxHp = value;
            }
        }


        /// <summary>
        /// The data radius multiplied by Scale. For example, a radius of 0.5 and a Scale of 2 give
        /// 1.
        /// </summary>
        public float BodyRadius
        {
            get { return (m_data.radius) * Scale; }
        }

        public float BodyHeight
        {
            get { return m_data.height * Scale; }
        }

        /// <summary>
        /// The base class returns an empty name. CanUseSkill, PlaySkill and ForcePlaySkill look up
        /// SkillData under this name.
        /// </summary>
        public virtual string SkillSet
        {
            get
            {
                return string.Empty;
            }
        }

        public string PossessedSpriteSkillSet
        {
            get { return string.Empty; }
        }

        /// <summary>
        /// Rebuilds the shared list on every read by looking up the elemental config row for each
        /// called sprite's modelId. Sprites without a row are skipped.
        /// </summary>
        public List<string> CalledSkillSet
        {
            get
            {
                m_CalledSkillSet.Clear();
                if (m_calledSprits != null)
                {
                    for (int i = 0; i < m_calledSprits.Count; ++i)
                    {
                        EntityData vo = m_calledSprits[i];
                        elemental ss = ISingleton<ConfigManager>.Instance.CReadItem<elemental>("elemental", "id", vo.modelId);
                        if (ss != null)
                        {
                            m_CalledSkillSet.Add(ss.skillSet);
                        }
                    }
                }
                return m_CalledSkillSet;
            }
        }

        public float LifebarHeight
        {
            get
            {
                return m_data.lifebarheight;
            }
        }

        public int CacheFashinId { get; set; }

        public int CacheWeaponId { get; set; }

        /// <summary>
        /// Assigning the current value does nothing. On a real change it drops the destroy listener
        /// and any held slot on the old target, raises Event_EntityChangeTarget with the new GID (0
        /// for null), and listens for the new target's destruction.
        /// </summary>
        public virtual Entity Target
        {
            get { return target; }
            set
            {
                if (target != value)
                {
                    if (target != null)
                    {
                        EventManager.Instance.RemoveListener<Event_EntityDestroy>(OnTargetDestroy, target.GID);
                        if (m_useSlotTarget != null)
                        {
                            m_useSlotTarget.ReleaseSlotUser(this);
                            UseTargetSlot(-1, null);
                        }
                    }
                    target = value;

                    EventManager.Instance.Trigger<Event_EntityChangeTarget>(new Event_EntityChangeTarget(GID, (value != null) ? value.GID : 0), GID);
                    if (value != null)
                    {
                        EventManager.Instance.AddListener<Event_EntityDestroy>(OnTargetDestroy, value.GID);
                    }
                }
            }
        }

        /// <summary>
        /// True only when the AI controller is a ClientMonsterAiController. It is false when there
        /// is no controller.
        /// </summary>
        public bool NeedServerControllGoHome
        {
            get
            {
                ClientMonsterAiController aiController = this.m_aiController as ClientMonsterAiController;
                return aiController != null;
            }
        }


        public Dictionary<int, List<string>> GetSkillEffectName()
        {
            return null;
        }

        /// <summary>
        /// Receives both the global destroy listener added in Init and the keyed listener added by
        /// Target. It clears the slot held on the destroyed entity, frees any slot that entity held
        /// around this one, drops it as target and from hatred, then retargets to the top of the
        /// hatred list.
        /// </summary>
        protected virtual void OnTargetDestroy(System.EventArgs e)
        {
            Event_EntityDestroy d = e as Event_EntityDestroy;
            if (d == null)
            {
                return;
            }
            // m_useSlotTarget and m_useSlotIndex are cleared directly instead of through
            // UseTargetSlot, because the destroyed entity's slot table no longer matters.
            if (m_useSlotTarget == d.Target)
            {
                m_useSlotTarget = null;
                m_useSlotIndex = -1;
            }
            ReleaseSlotUser(d.Target);
            if (d.Target == target)
            {
                Target = null;
            }
            // With no hatred list (before Init, or after Dispose) the target is simply left
            // cleared.
            if (hatredList == null)
            {
                return;
            }
            hatredList.RemoveHartedTarget(d.Target);
            if (!hatredList.Empty)
            {
                Target = hatredList.First;
            }
        }

        /// <summary>
        /// Removes the dead entity from hatred, then walks down the list until it finds a living
        /// entry. For example, with [A dead, B dead, C alive] remaining, Target moves A, then B,
        /// then C, and A and B are removed on the way. An empty list leaves Target null.
        /// </summary>
        protected virtual void OnTargetDie(System.EventArgs e)
        {
            Event_EntityDie d = e as Event_EntityDie;
            if (d == null)
            {
                return;
            }

            if (hatredList == null)
            {
                return;
            }
            hatredList.RemoveHartedTarget(d.Target);
            if (!hatredList.Empty)
            {
                Target = hatredList.First;
                // Each pass removes one dead entry, so the loop ends when it reaches a living
                // entity or the list is empty.
                while (Target != null && Target.IsDead())
                {
                    hatredList.RemoveHartedTarget(Target);

                    if (!hatredList.Empty)
                    {
                        Target = hatredList.First;
                    }
                    else
                    {
                        Target = null;
                    }
                }
            }
            else
            {
                Target = null;
            }
        }

        public bool IsSelectable { get; set; }

        public bool IsStun
        {
            get
            {
                return BuffCom.GetIsStunModifier();
            }
        }

        public bool IsFreeze
        {
            get
            {
                return BuffCom.GetIsFreezeModifier();
            }
        }

        /// <summary>
        /// True during the hit reaction states HitBack, BlowFly, KnockDown and BeHit, or while
        /// stunned or frozen by a buff.
        /// </summary>
        public bool IsInControlState
        {
            get
            {
                return GetState() == RoleAnimationState.HitBack || GetState() == RoleAnimationState.BlowFly || GetState() == RoleAnimationState.KnockDown || GetState() == RoleAnimationState.BeHit || IsStun || BuffCom.GetIsFreezeModifier();
            }
        }

        /// <summary>
        /// Requires a non-death animation state, HP above zero, no control state, and the buff
        /// component's move permission.
        /// </summary>
        public bool CanMove
        {
            get
            {
                return GetState() != RoleAnimationState.Death_KnockDown && GetState() != RoleAnimationState.Death_Normal && !IsDead() && !IsInControlState && BuffCom.GetCanMoveModifier();
            }
        }

        /// <summary>
        /// Movement input is accepted only when the current skill animation tag is AllAccept, Move,
        /// MoveCancelFromSkill or CancelFromAll, and CanMove holds.
        /// </summary>
        public bool AcceptMoveOpt
        {
            get
            {
                if (m_animation == null)
                {
                    if (CanMove)
                        return true;
                }

                return (m_animation.CurSkillAnmTag == SkillAnimationTag.AllAccept || m_animation.CurSkillAnmTag == SkillAnimationTag.Move || m_animation.CurSkillAnmTag == SkillAnimationTag.MoveCancelFromSkill || m_animation.CurSkillAnmTag == SkillAnimationTag.CancelFromAll)
                    && CanMove;
            }
        }

        /// <summary>
        /// Looks the skill up only in this entity's own SkillSet, so a skill found only in the
        /// "public" set is rejected here. Main skills and other skills use different rules for
        /// skill animation tags and control states, shown in the two branches below.
        /// </summary>
        public bool CanUseSkill(int skillId)
        {
            if (m_animation == null)
            {
                return false;
            }
            SkillData vo = Models.skillModel.GetSkillData(SkillSet, skillId);
            if (vo == null)
            {
                return false;
            }

            // A main skill may not start while the current tag is Invalid, SkillDone,
            // CancelFromSkill, Move or MoveCancelFromSkill.
            if (vo.skillSort == SkillSort.MainSkill)
            {
                if (m_animation.CurSkillAnmTag == SkillAnimationTag.Invalid || m_animation.CurSkillAnmTag == SkillAnimationTag.SkillDone ||
                m_animation.CurSkillAnmTag == SkillAnimationTag.CancelFromSkill || m_animation.CurSkillAnmTag == SkillAnimationTag.Move ||
                m_animation.CurSkillAnmTag == SkillAnimationTag.MoveCancelFromSkill)
                {
                    return false;
                }

                //当前动作接收技能输入 且 不是在嘲讽中
                Entity target = null;
                // A control state blocks a main skill unless the entity is taunted (sneer
                // modifier). Death, knockdown, blow-fly, hit-back and a missing action permission
                // still block it. The local target only receives the out value of the taunt check.
                if ((IsDead() || ((IsInControlState && !BuffCom.GetIsInSneerStateModifier(out target)) ||
                !BuffCom.GetCanActionModifier() ||
                GetState() == RoleAnimationState.KnockDown ||
                GetState() == RoleAnimationState.BlowFly || GetState() == RoleAnimationState.Death_Normal ||
                GetState() == RoleAnimationState.Death_KnockDown ||
                GetState() == RoleAnimationState.HitBack)))
                {
                    return false;
                }
            }
            else
            {
                // Non-main skills are blocked by any control state, including a taunt. They are
                // also blocked by the Invalid, SkillDone or Move tags, or by the
                // only-normal-attack modifier.
                if (IsDead() || IsInControlState || !BuffCom.GetCanActionModifier() ||
                    GetState() == RoleAnimationState.KnockDown || GetState() == RoleAnimationState.BlowFly ||
                    GetState() == RoleAnimationState.Death_Normal || GetState() == RoleAnimationState.Death_KnockDown || GetState() == RoleAnimationState.HitBack)
                {
                    return false;
                }

                if (m_animation.CurSkillAnmTag == SkillAnimationTag.Invalid ||
                 m_animation.CurSkillAnmTag == SkillAnimationTag.SkillDone ||
                 m_animation.CurSkillAnmTag == SkillAnimationTag.Move || BuffCom.GetIsOnlyNormalAttackModifier())
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Factory that InitAnimation uses to create the animation component on first use.
        /// </summary>
        protected virtual AnimationComponent AllocAnimationCom()
        {
            return new AnimationComponent(this);
        }

        /// <summary>
        /// Creates the trap component on the first trap. The returned id is what RemoveTrap
        /// expects, and ItemFixedUpdate updates the component once it exists.
        /// </summary>
        public int AddTrap(float r, TrapCallBack cb)
        {
            if (m_trap == null)
            {
                m_trap = new TrapComponment(this);
            }
            return m_trap.AddTrap(r, cb);
        }

        public void RemoveTrap(int id)
        {
            if (m_trap == null)
                return;
            m_trap.RemoveTrap(id);
        }

        /// <summary>
        /// Returns the transform point at the data's rootOffset with its height set to zero, so the
        /// reported position is the root shifted horizontally in local space. For example, an
        /// offset of (0.5, 2, 0) on an unrotated transform at the origin gives (0.5, 0, 0).
        /// </summary>
        public virtual Vector3 Position
        {
            get
            {
                Vector3 offset = m_data != null ? m_data.rootOffset : Vector3.zero;
                offset.y = 0;
                if (transform == null)
                {
                    Debug.Log(111);
                }
                return transform.TransformPoint(offset);

            }
        }

        public virtual bool CanEnter(Vector3 v)
        {
            return SceneRoot.Instance.CanEnter(v);
        }

        public virtual bool KeepOnGround
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// value is the desired Position, not the transform position. PathFinding checks only
        /// entity colliders, while Displacement and Teleport also require walkable scene ground.
        /// Any other change type skips the checks. A blocked move returns false and leaves the
        /// transform unchanged.
        /// </summary>
        public virtual bool SetPosition(Vector3 value, ChangePositionType type, bool keepOnGround, IgnoreRigidColliderType ignoreType)
        {
            if (type == ChangePositionType.PathFinding)
            {
                if (null != RigidColliderTest(value, ignoreType))
                {
                    return false;
                }
            }
            else if (type == ChangePositionType.Displacement)
            {
                if (!SceneRoot.Instance.CanEnter(value))
                {
                    return false;
                }
                if (null != RigidColliderTest(value, ignoreType))
                {
                    return false;
                }
            }
            else if (type == ChangePositionType.Teleport)
            {
                if (!SceneRoot.Instance.CanEnter(value))
                {
                    return false;
                }
                if (null != RigidColliderTest(value, ignoreType))
                {
                    return false;
                }
            }

            // Subtracts the rotated horizontal root offset, so that Position lands exactly on
            // value after the transform moves.
            Vector3 offset = m_data != null ? m_data.rootOffset : Vector3.zero;
            offset.y = 0;
            Vector3 rot = transform.rotation * offset;
            Vector3 newPos = value - rot;
            transform.position = newPos;
            // Snaps to the ground when keepOnGround is set. Even without it, a position that ended
            // up below the ground is lifted onto the ground.
            Vector3 posOnGround = SceneRoot.Instance.GetPointOnGround(value);
            if (keepOnGround || Position.y < posOnGround.y)
            {
                newPos = posOnGround - rot;
                transform.position = newPos;
            }
            return true;
        }

        /// <summary>
        /// Logs the rotation only when this entity is the scene's debug target. Both overloads set
        /// the absolute world rotation.
        /// </summary>
        public void SetRotation(float yRot)
        {
            if (GID == SceneRoot.Instance.debugTarget)
            {
                Debug.Log(GID + "  SetRotation " + yRot);
            }
            transform.eulerAngles = new Vector3(0, yRot, 0);
        }

        public void SetRotation(Vector3 eul)
        {
            if (GID == SceneRoot.Instance.debugTarget)
            {
                Debug.Log(GID + "  SetRotation " + eul.ToString());
            }
            transform.eulerAngles = eul;
        }

        /// <summary>
        /// Samples 101 evenly spaced points from Position to endPoint, both ends included, and
        /// fails on the first point the scene refuses. A 10-unit segment is therefore checked every
        /// 0.1 units.
        /// </summary>
        public virtual bool GridRayCast(Vector3 endPoint)
        {
            for (int i = 0; i <= 100; ++i)
            {
                Vector3 point = Vector3.Lerp(Position, endPoint, i / 100.0f);
                if (!CanEnter(point))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// If another entity overlaps this one, it searches rings around that blocker for a free
        /// and reachable point and teleports there. It returns false when nothing overlaps or no
        /// point is found.
        /// </summary>
        public bool CollisionTest()
        {
            Entity entity = RigidColliderTest(Position, IgnoreRigidColliderType.None);
            if (null == entity)
            {
                return false;
            }

            bool res = false;
            Vector3 bestPosition = Vector3.zero;
            float r = entity.BodyRadius;
            Vector3 dir = (Position - entity.Position).normalized;
            // When both centres coincide the direction is zero, so the entity's facing is used as
            // the starting direction.
            if (dir == Vector3.zero)
            {
                dir = transform.forward;
            }

            // Runs 21 rings, starting at the blocker's BodyRadius plus 0.5 and growing 0.5 per
            // ring. With a radius of 1 the rings go 1.5, 2.0 up to 11.5. Each ring tries 36
            // directions 10 degrees apart, and the first point that passes both tests wins.
            int n = 20;
            while (n >= 0)
            {
                r += 0.5f;
                --n;
                for (int i = 0; i < 36; ++i)
                {
                    Quaternion rot = Quaternion.Euler(0, i * 10, 0);
                    Vector3 targetDir = rot * dir;
                    Vector3 targetPoint = entity.Position + targetDir * r;
                    if (null == RigidColliderTest(targetPoint, IgnoreRigidColliderType.None) && GridRayCast(targetPoint))
                    {
                        res = true;
                        bestPosition = targetPoint;
                        break;
                    }
                }
                if (res)
                {
                    break;
                }
            }
            if (res)
            {
                return SetPosition(bestPosition, ChangePositionType.Teleport, true, IgnoreRigidColliderType.UnrealRigidColliderNormal);
            }

            return false;
        }

        /// <summary>
        /// Returns the first entity whose collision shape contains targetPoint on the XZ plane, or
        /// null. Dead, invisible and self entities are never returned, and neither is an entity
        /// that owns this one or is owned by it. ignoreType decides which non-rigid entities take
        /// part.
        /// </summary>
        public Entity RigidColliderTest(Vector3 targetPoint, IgnoreRigidColliderType ignoreType)
        {
            List<Entity> entities = ISingleton<EntityManager>.Instance.GetAllEntities();
            // A rigid entity probes with its collider radius, any other with BodyRadius + 1, and
            // the result is multiplied by Scale. For example, BodyRadius 0.5 at Scale 1 gives 1.5.
            float sourceRadius = (this.GetItemVo().isRigidBody ? this.rigidCollider.radius : this.BodyRadius + 1) * Scale;
            for (int i = 0; i < entities.Count; ++i)
            {
                Entity entity = entities[i];
                if (entity == this)
                {
                    continue;
                }
                if (entity.IsDead())
                {
                    continue;
                }
                if (!entity.visible)
                {
                    continue;
                }
                if (entity.owner == this || this.owner == entity)
                {
                    continue;
                }

                // All returns null as soon as any entity passes the filters above, so nothing is
                // ever reported as blocking.
                if (ignoreType == IgnoreRigidColliderType.All)
                {
                    return null;
                }
                else if (ignoreType == IgnoreRigidColliderType.UnrealRigidColliderNormal)
                {
                    // Normal mode: a non-rigid entity blocks only when it has senior super armor
                    // without basic super armor. Rigid entities are still tested.
                    if (!entity.GetItemVo().isRigidBody)
                    {
                        if (!entity.BuffCom.GetSuperArmorBasicModifier() && !entity.BuffCom.GetSuperArmorSeniorModifier())
                        {
                            continue;
                        }
                        else
                            if (entity.BuffCom.GetSuperArmorBasicModifier())
                        {
                            continue;
                        }
                    }

                }
                else if (ignoreType == IgnoreRigidColliderType.UnrealRigidColliderSenior)
                {
                    // Senior mode: only rigid entities are tested.
                    if (!entity.GetItemVo().isRigidBody)
                    {
                        continue;
                    }
                }
                else if (ignoreType == IgnoreRigidColliderType.None)
                {
                    // None mode: a non-rigid entity is tested only when it has basic or senior
                    // super armor.
                    if (!entity.GetItemVo().isRigidBody)
                    {
                        if (!entity.BuffCom.GetSuperArmorBasicModifier() && !entity.BuffCom.GetSuperArmorSeniorModifier())
                        {
                            continue;
                        }
                    }
                }



                // Heights are zeroed before distances are measured. For rigid targets, collider
                // direction 1 means a circle and direction 2 means a box checked with checkCube.
                // Any other direction value never blocks.
                if (this.GetItemVo().isRigidBody)
                {
                    if (entity.GetItemVo().isRigidBody)
                    {
                        Vector3 position = entity.Position;
                        position.y = 0;
                        targetPoint.y = 0;

                        // Circle test: the centre distance must not exceed the sum of the two
                        // radii.
                        if (entity.rigidCollider.direction == 1)
                        {
                            float distance = Vector3DistExt.DistanceXZ(targetPoint, position);
                            if (distance <= entity.rigidCollider.radius + sourceRadius)
                            {
                                return entity;
                            }
                        }
                        else if (entities[i].rigidCollider.direction == 2)
                        {
                            // Box test: a box of width 2×radius and depth height, centred at
                            // rigidCollider.center and oriented by the target's ModelTransform.
                            float w = entity.rigidCollider.radius;
                            float h = entity.rigidCollider.height;
                            checkCube.StartCheck(entity.ModelTransform, new Vector3(w * 2, 0, h), entity.rigidCollider.center, 0);
                            if (checkCube.CheckInArea(targetPoint))
                            {
                                return entity;
                            }
                        }
                    }
                    else
                    {
                        Vector3 position = entity.Position;
                        position.y = 0;
                        targetPoint.y = 0;
                        float distance = Vector3.Distance(targetPoint, position);

                        if (distance <= entity.BodyRadius + sourceRadius)
                        {
                            return entity;
                        }
                    }
                }
                else
                {
                    if (entity.GetItemVo().isRigidBody)
                    {
                        Vector3 position = entity.Position;
                        position.y = 0;
                        targetPoint.y = 0;
                        if (entity.rigidCollider.direction == 1)
                        {
                            float distance = Vector3.Distance(targetPoint, position);
                            if (distance <= entity.rigidCollider.radius + sourceRadius)
                            {
                                return entity;
                            }
                        }
                        else if (entities[i].rigidCollider.direction == 2)
                        {
                            float w = entity.rigidCollider.radius;
                            float h = entity.rigidCollider.height;
                            checkCube.StartCheck(entity.ModelTransform, new Vector3(w * 2, 0, h), entity.rigidCollider.center, 0);
                            if (checkCube.CheckInArea(targetPoint))
                            {
                                return entity;
                            }
                        }
                    }
                    else
                    {
                        // A non-rigid prober collides with a non-rigid entity only when that
                        // entity has super armor, using a circle of the entity's BodyRadius.
                        if (entity.BuffCom.GetSuperArmorBasicModifier() || entity.BuffCom.GetSuperArmorSeniorModifier())
                        {
                            Vector3 position = entity.Position;
                            position.y = 0;
                            targetPoint.y = 0;
                            float distance = Vector3.Distance(targetPoint, position);

                            if (distance <= entity.BodyRadius + sourceRadius)
                            {
                                return entity;
                            }
                        }
                    }
                }


            }
            return null;
        }

        public Vector3 GetPosition()
        {
            return Position;
        }

        public EntityData FollowSpriteData { get; set; }

        /// <summary>
        /// Returns the live list, so changes made by the caller affect slot placement and
        /// CalledSkillSet.
        /// </summary>
        public List<EntityData> GetCalledSprits()
        {
            return m_calledSprits;
        }

        /// <summary>
        /// Removes the destroyed sprite's data and drops the listener keyed to that sprite, so each
        /// registration is used once.
        /// </summary>
        protected void OnSpritDestroy(System.EventArgs e)
        {
            Event_EntityDestroy d = e as Event_EntityDestroy;
            if (d == null)
            {
                return;
            }
            m_calledSprits.Remove(d.Target.GetItemVo());
            EventManager.Instance.RemoveListener<Event_EntityDestroy>(OnSpritDestroy, d.Target.GID);
        }

        /// <summary>
        /// Registers the sprite on first use (matched by guid) and listens for its destruction. The
        /// stand point is one unit behind the entity. Index 0 is shifted by Cross(forward, up),
        /// which is (-1, 0, 0) when facing +Z, and every later sprite gets the mirrored spot.
        /// </summary>
        public Vector3 GetCallSpritStandPos(EntityData gid)
        {
            int nIndex = 0;
            if (m_calledSprits.Find((x) => { return x.guid == gid.guid; }) == null)
            {
                m_calledSprits.Add(gid);
                EventManager.Instance.AddListener<Event_EntityDestroy>(OnSpritDestroy, gid.guid);
            }

            nIndex = m_calledSprits.IndexOf(gid);
            Vector3 pos = Position + transform.forward * -1f;
            pos += Vector3.Cross(transform.forward, nIndex == 0 ? Vector3.up : Vector3.down);
            return pos;
        }

        /// <summary>
        /// With the default offsets this is one unit behind the entity along its facing and one
        /// unit above its position.
        /// </summary>
        public Vector3 GetFollowSpritStandPos()
        {
            Vector3 pos = Position + transform.forward * m_followZ + m_followY * Vector3.up;
            return pos;
        }

        /// <summary>
        /// Applies each extra buff whose trigger type matches and whose lifetime has not run out.
        /// Entities of type DEPARTURE_SKILL give the buff to their owner instead of keeping it.
        /// </summary>
        public void TriggerExtraBuffs(BuffTriggerType triggerType)
        {
            List<BuffData> buffs = GetItemVo().extraBuffList;
            if (buffs == null)
            {
                return;
            }

            for (int i = 0; i < buffs.Count; i++)
            {
                BuffData buff = buffs[i];
                if (buff.triggerType != triggerType)
                {
                    continue;
                }

                // The buff is still live while the real time since startTime is at most leftTime.
                if ((Time.realtimeSinceStartup - buff.startTime) > buff.leftTime)
                {
                    continue;
                }
                if (ItemType == EntityType.DEPARTURE_SKILL)
                {
                    this.owner.AddBuff(buff, ISingleton<EntityManager>.Instance.GetClientGuid(), buff.level, owner, 0);
                }
                else
                {
                    this.AddBuff(buff, ISingleton<EntityManager>.Instance.GetClientGuid(), buff.level, owner, 0);
                }
            }
        }

        /// <summary>
        /// Starts every buff in buffList with a matching trigger type. The caster passed on is the
        /// owner when this entity is a departure skill.
        /// </summary>
        public void TriggerBuffs(List<BuffData> buffList, int level, List<Entity> targets, BuffTriggerType triggerType, int skillId)
        {
            for (int i = 0; i < buffList.Count; i++)
            {
                BuffData buff = buffList[i];
                if (buff.triggerType != triggerType)
                {
                    continue;
                }
                BuffUtility.StartBuff(buff, ItemType == EntityType.DEPARTURE_SKILL ? owner : this, ISingleton<EntityManager>.Instance.GetClientGuid(), level, targets, skillId);
            }
        }

        /// <summary>
        /// Plays each extra skill whose trigger type matches. PlaySkill may still refuse a skill
        /// through CanUseSkill.
        /// </summary>
        public void TriggerSkills(BuffTriggerType triggerType)
        {
            if (extraSkillList.Count <= 0)
            {
                return;
            }
            for (int i = 0; i < extraSkillList.Count; i++)
            {
                SkillData skillData = extraSkillList[i];
                if (skillData == null)
                {
                    continue;
                }
                if (skillData.triggerType != triggerType)
                {
                    continue;
                }
                PlaySkill(skillData.id, null, null, false, true, 0);
            }
        }

        /// <summary>
        /// Null buffs are ignored. The buff component takes the source entity before the level,
        /// which is a different argument order from this method.
        /// </summary>
        public void AddBuff(BuffData buff, int guid, int level, Entity fromTarget, int skillId = 0)
        {
            if (buff == null)
            {
                return;
            }
            m_buffCom.AddBuff(buff, guid, fromTarget, level, skillId);
        }

        public List<Buff> GetAllBuffs()
        {
            return m_buffCom.GetAllBuffs();
        }

        public void AddBuffProperties(BuffProperties property)
        {
            m_buffCom.AddProperies(property);
        }

        public void RemoveBuff(int guid)
        {
            m_buffCom.RemoveBuff(guid);
        }

        public void RemoveBuffProperties(BuffProperties property)
        {
            m_buffCom.RemoveProperies(property);
        }

        /// <summary>
        /// Returns false before Init has created the buff component.
        /// </summary>
        public bool GetHasBuff()
        {
            if (m_buffCom == null) return false;
            return m_buffCom.HasBuff();
        }

        

        public BuffProperties buffProperties
        {
            get
            {
                if (m_buffCom == null)
                {
                    return null;
                }
                return m_buffCom.properties;
            }
        }

        public virtual HartedList hatredList
        {
            get
            {
                return m_hatredList;
            }
        }

        /// <summary>
        /// Reuses the existing entry for the skill or takes one from the pool, then restarts it.
        /// For example, AddCD(5, 10, 10) keeps skill 5 cooling until ItemFixedUpdate has subtracted
        /// 10 seconds of fixed steps from leftTime.
        /// </summary>
        public void AddCD(int skillId, float cdTime, float leftTime)
        {
            SkillCD cd = null;
            if (!m_skillCd.ContainsKey(skillId))
            {
                cd = ObjectPool.GetItem<SkillCD>();
                m_skillCd[skillId] = cd;
            }
            else
            {
                cd = m_skillCd[skillId];
            }

            cd.skillId = skillId;
            cd.startTime = Time.realtimeSinceStartup;
            cd.leftTime = leftTime;
            cd.cdTime = cdTime;
            // Only the main role's cooldowns are sent to the UI, through SendPlayerSkillCD.
            if (ISingleton<EntityManager>.Instance.mainRole != null && this.GID == ISingleton<EntityManager>.Instance.mainRole.GID)
            {
                ISingleton<CommandManager>.Instance.Notify("SendPlayerSkillCD", cd);
            }
        }

        /// <summary>
        /// Returns null when the skill is not cooling, because finished entries are removed from
        /// the map.
        /// </summary>
        public SkillCD GetSkillCD(int skillId)
        {
            SkillCD cd = null;
            if (m_skillCd != null)
            {
                m_skillCd.TryGetValue(skillId, out cd);
            }
            return cd;
        }

        public Dictionary<int, SkillCD> GetSkillCds()
        {
            return m_skillCd;
        }


        /// <summary>
        /// An entry only exists while the skill is cooling. The leftTime check also covers an entry
        /// that has not been removed yet within the current step.
        /// </summary>
        public bool GetIsInCDTime(int skillId)
        {
            SkillCD cd = null;
            m_skillCd.TryGetValue(skillId, out cd);
            if (cd != null)
            {
                return cd.leftTime > 0;
            }

            return false;
        }

        /// <summary>
        /// Only the first value set for each state is kept. Later calls for the same state are
        /// ignored.
        /// </summary>
        public void SetClipSpeed(RoleAnimationState clip, float speed)
        {
            if (!speedDic.ContainsKey(clip))
            {
                speedDic[clip] = speed;
            }
        }

        /// <summary>
        /// TryGetValue leaves speed at 0 for an unknown state, so the check below turns both
        /// missing and non-positive speeds into 1.
        /// </summary>
        public float GetClipSpeed(RoleAnimationState clip)
        {
            float speed = 1f;
            speedDic.TryGetValue(clip, out speed);
            if (speed <= 0)
            {
                speed = 1;
            }
            return speed;
        }

        /// <summary>
        /// The order of checks matters. Camp 0 is always neutral, non-allies are enemies, and
        /// allied pairs of a main role and a server role (by owner) count as neutral unless they
        /// share a team or the scene is PK_WAR.
        /// </summary>
        public Role_Relation getRelation(Entity other)
        {
            if (other.Camp == 0)
            {
                return Role_Relation.NEUTRAL;
            }
            else if (!IsAlly(other))
            {
                return Role_Relation.ENEMY;
            }
            else if ((this.owner is MainRole && other.owner is ServerRole) || (this.owner is ServerRole && other.owner is MainRole))
            {
                // Uses the owners' GIDs, so both entities must have owners, which Init always sets
                // (possibly to themselves).
                bool inSameTeam = ISingleton<EntityManager>.Instance.TwoEntityIsInSameTeam(this.owner.GID, other.owner.GID);
                bool unionPk = Models.playerModel.ScenePKType == (int)PK_State.PK_WAR;
                if (!inSameTeam && !unionPk)
                {
                    return Role_Relation.NEUTRAL;
                }
            }

            return Role_Relation.FRIEND;
        }

        /// <summary>
        /// Takes the other entity's camp from its owner when it has one. Same camp together with an
        /// ownership link between the two means allied. For a main role and a server role, IsCanPK
        /// makes them hostile and sharing a team makes them allied.
        /// </summary>
        bool IsAlly(Entity other)
        {
            int otherCamp = other.Camp;
            if (other.owner != null)
            {
                otherCamp = other.owner.Camp;
            }
            if (otherCamp != Camp)
            {
                return false;
            }
            if (other.owner == this)
            {
                return true;
            }
            if (other == owner)
            {
                return true;
            }
            if (other.owner == owner)
            {
                return true;
            }

            //目标是否在自己队伍中
            if ((this is MainRole && other is ServerRole) || (this is ServerRole && other is MainRole))
            {
                // Open PK wins over camp, so two same-camp players who may fight are not treated
                // as allies.
                if (this.IsCanPK(other))
                {
                    return false;
                }

                bool tag = ISingleton<EntityManager>.Instance.TwoEntityIsInSameTeam(this.owner.GID, other.owner.GID);
                if (tag)
                {
                    return true;
                }

                if (otherCamp != Camp)
                {
                    return false;
                }
            }
            else
            {
                if (otherCamp != Camp)
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Does nothing when the state is unchanged. Hiding moves the model to a local position of
        /// (100000, 100000, 100000) instead of deactivating it, turns off the overlays, and clears
        /// the selection if this entity was selected.
        /// </summary>
        public void SetVisible(bool visible)
        {
            if (this.visible != visible)
            {
                this.visible = visible;

                if (rendererManager != null) rendererManager.SetVisible(visible);
                // Showing the model again puts it back at local zero.
                if (this.ModelGameObject != null)
                {
                    if (visible)
                        this.ModelGameObject.transform.localPosition = Vector3.zero;
                    else
                        this.ModelGameObject.transform.localPosition = Vector3.one * 100000;
                }

                if (lifeBar != null)
                {
                    lifeBar.SetActive(visible);
                }
                if (shadow != null)
                {
                    shadow.SetActive(visible);
                }
                if (glow != null)
                {
                    glow.SetActive(visible);
                }
                if (bossCircle != null)
                {
                    bossCircle.SetActive(visible);
                }

                // Only a hide can clear the selection. Showing the entity never reselects it.
                if (ProcessInput.Instance() != null && this.GID == ProcessInput.Instance().SelectGuid && !visible)
                {
                    ProcessInput.Instance().DisapearSelect(this.GID);
                }

            }
        }

        /// <summary>
        /// Unlike SetVisible, this deactivates the model GameObject and leaves the life bar alone.
        /// </summary>
        public void SetModelVisible(bool visible)
        {
            if (this.ModelVisible != visible)
            {
                this.ModelVisible = visible;

                if (rendererManager != null) rendererManager.SetVisible(visible);
                if (this.ModelGameObject != null)
                {
                    this.ModelGameObject.SetActive(visible);
                }

                if (shadow != null)
                {
                    shadow.SetActive(visible);
                }
                if (glow != null)
                {
                    glow.SetActive(visible);
                }
                if (bossCircle != null)
                {
                    bossCircle.SetActive(visible);
                }

                if (ProcessInput.Instance() != null && this.GID == ProcessInput.Instance().SelectGuid && !visible)
                {
                    ProcessInput.Instance().DisapearSelect(this.GID);
                }

            }
        }

        /// <summary>
        /// Takes effect only while the entity is visible and not cloaked by a buff. Otherwise the
        /// request is dropped and isCloak stays unchanged.
        /// </summary>
        public void SetCloaking(bool isCloak)
        {
            if (this.isCloak != isCloak)
            {
                if (visible)
                {
                    if (isBuffCloak)
                    {
                        return;
                    }
                    this.isCloak = isCloak;
                    SetItemCloaking(isCloak);
                }
            }
        }

        /// <summary>
        /// Takes effect only while the entity is visible. Once set, it blocks SetCloaking until it
        /// is cleared here.
        /// </summary>
        public void SetBuffCloaking(bool isCloak)
        {
            if (isBuffCloak != isCloak)
            {
                if (visible)
                {
                    isBuffCloak = isCloak;
                    SetItemCloaking(isCloak);
                }
            }
        }

        /// <summary>
        /// Cloaking gives the Custom/AlphaMask2 shader to the main role and to entities it owns,
        /// and hides the renderers of all other entities. It also raises Event_EntityInvisible.
        /// Uncloaking resets the materials, and the life bar is hidden for as long as the cloak
        /// lasts.
        /// </summary>
        protected void SetItemCloaking(bool isCloak)
        {
            if (isCloak)
            {
                Shader cloakShader = null;
                if (this == ISingleton<EntityManager>.Instance.mainRole || owner == ISingleton<EntityManager>.Instance.mainRole)
                {
                    cloakShader = Shader.Find("Custom/AlphaMask2");
                    this.rendererManager.SetShader(cloakShader);
                }
                else
                {
                    this.rendererManager.SetVisible(false);
                }

                EventManager.Instance.Trigger<Event_EntityInvisible>(new Event_EntityInvisible(this));
            }
            else
            {
                this.rendererManager.ResetMaterials();
            }

            if (lifeBar != null)
            {
                lifeBar.SetActive(!isCloak);
            }
        }

        /// <summary>
        /// Reading it forces the model transform back to m_defaultModelScale, because buff scaling
        /// acts on the root transform instead. The result combines both, so a default of 1.2 and an
        /// m_scaleValue of 1.5 give 1.8.
        /// </summary>
        public virtual float Scale
        {
            get
            {
                if (ModelTransform != null)
                {
                    if (ModelTransform.localScale.x != m_defaultModelScale)
                        ModelTransform.localScale = Vector3.one * m_defaultModelScale;
                }
                return m_defaultModelScale * m_scaleValue;
            }
            // Sets the model transform scale and stores the value as the new default scale.
            set
            {
                if (ModelTransform != null)
                {
                    ModelTransform.localScale = Vector3.one * value;
                }
                m_defaultModelScale = value;
            }
        }

        /// <summary>
        /// Only the first call while scaling takes effect. ItemFixedUpdate calls it on every step
        /// while a scale buff is active, and later calls must not restart the interpolation.
        /// </summary>
        public void StartScale(float scaleFinalValue, float duration)
        {
            if (!isScaling)
            {
                isScaling = true;
                scaleStartValue = transform.localScale;
                m_scaleValue = 1;
                scaleTime = 0f;
                this.scaleFinalValue = scaleFinalValue;
                this.scaleDuration = duration;
            }
        }

        public DisplacementManager DisplacementCom
        {
            get
            {
                return m_displacementManager;
            }
        }

        /// <summary>
        /// These helpers only queue a rotation. directionChange carries it out in ItemFixedUpdate
        /// and calls doneHandler with param when it finishes.
        /// </summary>
        public void StartRotate(Axis axis, float angle, float duration, Action<object> doneHandler, object param)
        {
            directionChange.StartRotate(transform, axis, angle, duration, doneHandler, param);
        }

        public void StartDirectionChange(RotateType rotateType, float speed, float duration, Entity followTarget, Action<object> doneHandler, object param)
        {
            directionChange.StartDirectionChange(transform, rotateType, speed, duration, followTarget.transform, doneHandler, param);
        }

        public void StartDirectionChange(RotateType rotateType, float speed, float duration, Vector3 followTarget, Action<object> doneHandler, object param)
        {
            directionChange.StartDirectionChange(transform, rotateType, speed, duration, followTarget, doneHandler, param);
        }

        /// <summary>
        /// Without a model, doneHandler is called at once with Finish, so callback chains keep
        /// going. The overloads taking only a state or a state with handler do nothing without a
        /// model and never call the handler.
        /// </summary>
        public void ChangeAnimationState(RoleAnimationState state, float extraSpeed, float frozeTime, AnimationCallBack doneHandler, object param)
        {
            if (model != null)
            {
                m_animation.ChangeAnimationState(state, extraSpeed, frozeTime, doneHandler, param);
            }
            else
            {
                doneHandler(string.Empty, AnimationPlayRet.Finish, param);
            }
        }

        public void ChangeAnimationState(RoleAnimationState state, float extraSpeed, float frozeTime, AnimationCallBack doneHandler, object param, bool forceEnterState)
        {
            if (model != null)
            {
                m_animation.ChangeAnimationState(state, extraSpeed, frozeTime, doneHandler, param, forceEnterState);
            }
            else
            {
                doneHandler(string.Empty, AnimationPlayRet.Finish, param);
            }
        }

        public void ChangeAnimationState(RoleAnimationState state)
        {
            if (model != null)
            {
                m_animation.ChangeAnimationState(state);
            }
        }

        public void ChangeAnimationState(RoleAnimationState state, AnimationCallBack doneHandler, object param)
        {
            if (model != null)
            {
                m_animation.ChangeAnimationState(state, doneHandler, param);
            }
        }

        public void ChangeAnimationState(RoleAnimationState state, string clipName, float extraSpeed, bool isLoop, int loopTimes, AnimationCallBack doneHandler, object param = null)
        {
            if (model != null && m_animation != null)
            {
                m_animation.ChangeAnimationState(state, clipName, extraSpeed, isLoop, loopTimes, doneHandler, param);
            }
        }

        /// <summary>
        /// Finds the state by scanning every enum name that contains clipName. When several names
        /// match, the last one in declaration order wins, and with no match the state stays None.
        /// </summary>
        public void ChangeAnimationState(string clipName, float extraSpeed, bool isLoop, int loopTimes, AnimationCallBack doneHandler = null, object param = null)
        {
            RoleAnimationState state = RoleAnimationState.None;
            Array states = Enum.GetValues(typeof(RoleAnimationState));
            foreach (var s in states)
            {
                if (s.ToString().Contains(clipName))
                {
                    state = (RoleAnimationState)s;
                }
            }
            if (model != null)
            {
                m_animation.ChangeAnimationState(state, clipName, extraSpeed, isLoop, loopTimes, doneHandler, param);
            }
            else
            {
                doneHandler(string.Empty, AnimationPlayRet.Finish, param);
            }
        }

        public void ChangeAnimationState(RoleAnimationState state, string clipName, float extraSpeed, bool isLoop, int loopTimes, AnimationCallBack doneHandler, object param, bool forceEnterState, SkillAnimationTag skillAnmTag = SkillAnimationTag.AllAccept)
        {
            if (model != null)
            {
                m_animation.ChangeAnimationState(state, clipName, extraSpeed, isLoop, loopTimes, doneHandler, param, forceEnterState, skillAnmTag);
            }
            else
            {
                doneHandler(string.Empty, AnimationPlayRet.Finish, param);
            }
        }

        public void SetAnimationDone(string clipName)
        {
            m_animation.SetClipDone(clipName);
        }

        /// <summary>
        /// Breaks the current clip before stopping the animation component.
        /// </summary>
        public void StopAnimation()
        {
            m_animation.Break();
            m_animation.Stop();
        }

        public CharacterAiController AiController
        {
            get
            {
                return m_aiController;
            }
        }

        /// <summary>
        /// Disposes the previous controller before building a new one, and starts the new
        /// controller with OnStart. NONE or an unlisted value leaves no controller.
        /// </summary>
        public void SetAI(AI_DEFINE type)
        {
            if (m_aiController != null)
            {
                m_aiController.Dispose();
                m_aiController = null;
            }

            switch (type)
            {
                case AI_DEFINE.PLAYER:
                    {
                        m_aiController = new PlayerAiController(this);
                        // Only the PLAYER controller raises Event_PlayerChanged.
                        EventManager.Instance.Trigger<Event_PlayerChanged>(new Event_PlayerChanged(this));
                    }
                    break;
                case AI_DEFINE.CALL_SPRIT:
                    {
                        m_aiController = new CalledSpriteAiController(this);
                    }
                    break;
                case AI_DEFINE.FOLLOW_SPRIT:
                    {
                        m_aiController = new FollowSpriteAiController(this);
                    }
                    break;
                case AI_DEFINE.FOLLOW_MODEL:
                    {
                        m_aiController = new FollowModelAiController(this);
                    }
                    break;
                case AI_DEFINE.PVP_SPRIT:
                    {
                        m_aiController = new PvpSpritAiController(this);
                    }
                    break;
                case AI_DEFINE.SERVER_ROLE:
                    {
                        m_aiController = new ServerRoleAiController(this, AI_DEFINE.SERVER_ROLE);
                    }
                    break;
                case AI_DEFINE.CLIENT_MONSTER:
                    {
                        m_aiController = new ClientMonsterAiController(this);
                    }
                    break;
                case AI_DEFINE.SERVER_MONSTER:
                    {
                        m_aiController = new ServerMonsterAiController(this);
                    }
                    break;
                case AI_DEFINE.NPC:
                    {
                        m_aiController = new NPCAiController(this);
                    }
                    break;
                case AI_DEFINE.ROBOT:
                    {
                        m_aiController = new RobotAiController(this, AI_DEFINE.ROBOT);
                    }
                    break;
                case AI_DEFINE.TEAM_ROBOT:
                    {
                        m_aiController = new TeamRobotAiController(this);
                    }
                    break;
                case AI_DEFINE.UI_MODEL:
                    {
                        m_aiController = new UISpriteAiController(this);
                    }
                    break;
                case AI_DEFINE.SERVER_CALLSPRITE:
                    {
                        m_aiController = new ServerCalledSpriteAiController(this);
                    }
                    break;
                default:
                    {
                        m_aiController = null;
                    }
                    break;
            }

            if (m_aiController != null)
            {
                m_aiController.OnStart();
            }
        }

        /// <summary>
        /// Looking at itself is ignored, because the direction would be zero.
        /// </summary>
        public void LookAt(Entity t)
        {
            if (t == this)
            {
                return;
            }
            LookAt(t.transform);
        }

        /// <summary>
        /// Flattens the direction to the XZ plane. A target directly above or below keeps the
        /// current facing.
        /// </summary>
        public void LookAt(Vector3 t)
        {
            Vector3 dir = Vector3.zero;
            dir.x = t.x - Position.x;
            dir.z = t.z - Position.z;
            dir.Normalize();
            if (dir != Vector3.zero)
            {
                transform.forward = dir;
            }
        }

        /// <summary>
        /// Uses the transform's world position, flattened to the XZ plane like the Vector3
        /// overload.
        /// </summary>
        public void LookAt(Transform t)
        {
            Vector3 dir = Vector3.zero;
            dir.x = t.position.x - Position.x;
            dir.z = t.position.z - Position.z;
            dir.Normalize();
            transform.forward = dir;
        }

        /// <summary>
        /// Decides whether a hit reaction can play against super armor. Without an attacker it
        /// needs no armor. An attacker with basic armor break gets through everything except senior
        /// armor, one with senior break always gets through, and otherwise any armor prevents the
        /// reaction.
        /// </summary>
        bool CanEnterHitState(Entity fromTarget)
        {
            if (fromTarget == null)
            {
                if (!this.BuffCom.GetSuperArmorBasicModifier() && !this.BuffCom.GetSuperArmorSeniorModifier())
                {
                    return true;
                }
            }
            else
            {
                if (fromTarget.BuffCom.GetBreakSuperArmorBasicModifier())
                {
                    if (!this.BuffCom.GetSuperArmorSeniorModifier())
                    {
                        return true;
                    }
                }
                else
                    if (fromTarget.BuffCom.GetBreakSuperArmorSeniorModifier())
                {
                    return true;
                }
                else
                    if (!this.BuffCom.GetSuperArmorBasicModifier() && !this.BuffCom.GetSuperArmorSeniorModifier())
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// True for 10 seconds of wall-clock time after the last battle stamp. For example, a stamp
        /// 9.5 seconds ago gives true and one 10 seconds ago gives false.
        /// </summary>
        public virtual bool IsInBattleState
        {
            get
            {
                var span = DateTime.Now - m_lastBattleTime;
                if (span.TotalSeconds < 10)
                    return true;
                else
                    return false;
            }
        }

        /// <summary>
        /// Stamps the battle time for any target other than null and itself.
        /// </summary>
        public virtual void Attack(Entity target)
        {
            if (target != this && target != null)
            {
                m_lastBattleTime = DateTime.Now;
            }
        }

        /// <summary>
        /// Only non-ally attackers stamp the battle time, but every attacker other than itself,
        /// allies included, adds 1 threat. The threat goes to the owner of a departure skill, and
        /// the hatred list from Init is required.
        /// </summary>
        public virtual void BeAttacked(Entity fromTarget)
        {
            // A departure skill is credited to its owner for threat. A null attacker is ignored.
            if (fromTarget != this && fromTarget != null)
            {
                if (fromTarget != this && fromTarget != null && !IsAlly(fromTarget))
                {
                    m_lastBattleTime = DateTime.Now;
                }

                if (fromTarget.ItemType == EntityType.DEPARTURE_SKILL)
                {
                    fromTarget = fromTarget.owner;
                }

                m_lastAttackedTime = Time.realtimeSinceStartup;
                hatredList.AddHartedTarget(fromTarget, 1f);
            }
        }

        public RoleAnimationState GetState()
        {
            if (m_animation != null)
            {
                return m_animation.GetState();
            }
            return RoleAnimationState.None;
        }

        /// <summary>
        /// Also true when there is no data, because HP then reads 0.
        /// </summary>
        public bool IsDead()
        {
            return HP <= 0.0f;
        }



        /// <summary>
        /// The getter reads the AI controller's AutoSelect and returns false when there is none. It
        /// needs a controller, and the value kept by the setter is not what the getter returns.
        /// </summary>
        public bool IsAutoBattle
        {
            get
            {
                return m_aiController.AutoSelect != null ? m_aiController.AutoSelect.IsAutoFight : false;
            }
            set
            {
                if (value != m_isAutoBattle)
                {
                    m_isAutoBattle = value;
                }
            }
        }

        /// <summary>
        /// Marks the arrow marker as dead, clears the selection, then runs OnDeath.
        /// </summary>
        public virtual void BeKilled(Entity fromTarget)
        {

            DispearArrow(true);

            ProcessInput.Instance().DisapearSelect(GID);
            OnDeath();
        }

        public CharacterAiController GetAI()
        {
            return m_aiController;
        }

        /// <summary>
        /// Clear wipes buff properties, hatred, pending rotation and shader state. HP is raised to
        /// at least 1 so IsDead turns false, and the UI and life bar are refreshed before
        /// EventResurgence is raised.
        /// </summary>
        public void Resurgence()
        {
            Clear();
            isUpdatePosition = true;

            rendererManager.ResetMaterials();

            if (shadow != null)
            {
                shadow.SetActive(true);
            }

            if (HP <= 0)
            {
                HP = 1;
            }

            if (lifeBar != null)
            {
                lifeBar.SetActive(true);
                ISingleton<CommandManager>.Instance.Notify("UpdateSceneItemHp", GetItemVo());
                lifeBar.SetValue(HP, GetItemVo().maxHp);
            }
            EventManager.Instance.Trigger<EventResurgence>(new EventResurgence(GID), GID);
            // Auto-fight is left in the home scene and re-entered anywhere else, but only when it
            // was already switched on.
            if ((m_aiController != null) &&
                (m_aiController.AutoSelect != null))
            {
                if (Models.playerModel.GetCurSceneId() == (int)CampaignType.HOME_SCENE)
                {
                    if (m_aiController.AutoSelect.IsAutoFightOpen)
                    {
                        m_aiController.AutoSelect.ExitAutoFight();
                    }
                }
                else
                {
                    if (m_aiController.AutoSelect.IsAutoFightOpen)
                    {
                        m_aiController.AutoSelect.EnterAutoFight();
                    }
                }
            }
            // Goes through PlaySkill, so CanUseSkill and the Force-type override decide whether it
            // plays.
            PlaySkill(DEATH_SKILL_ID);
        }

        public void ResurgenceDieState()
        {
        }

        /// <summary>
        /// Hides the life bar except for main roles, server roles and robots, which keep showing an
        /// empty bar. HP is forced to 0 and the main skills are disposed.
        /// </summary>
        protected virtual void OnDeath()
        {
            if (ItemType != EntityType.MAIN_ROLE &&
                ItemType != EntityType.SERVER_ROLE &&
                ItemType != EntityType.ROBOT)
            {
                if (lifeBar != null)
                {
                    lifeBar.SetActive(false);
                }
            }
            // Forcing HP to 0 keeps IsDead true even when the server reported a negative value.
            HP = 0.0f;
            if (lifeBar != null)
            {
                lifeBar.SetValue(0.0f);
            }
            m_skillCom.DisposeMainSkills();

            if (itemType == EntityType.MAIN_ROLE)
            {
                ISingleton<ArrowGuildManager>.Instance.DelayDisapear(null);
            }
        }

        public void DisposeMainSkills()
        {
            m_skillCom.DisposeMainSkills();
        }

        /// <summary>
        /// The die skill calls DieSkillDone when it ends, which returns it to the pool and removes
        /// it from the list.
        /// </summary>
        public void StartDieSkill(SkillData vo)
        {
            SceneItemDieSkill skill = new SceneItemDieSkill(this, vo, DieSkillDone);
            dieSkillList.Add(skill);
        }

        protected void DieSkillDone(SceneItemDieSkill dieItem)
        {
            ObjectPool.Recycle(dieItem);
            dieSkillList.Remove(dieItem);
        }

        /// <summary>
        /// Shows the text at once, unlike the throttled jumpTextList. The Unity null check skips
        /// components that have already been destroyed.
        /// </summary>
        public void AddJumpText(string text)
        {
            if (this != null)
            {
                EffectManager.JumpNum(text, Position, startPos, endPos, 0.5f, 0.25f);
            }
        }

        public void SetSpeed(float moveUnit)
        {
            speed = moveUnit;
        }

        /// <summary>
        /// The base speed is multiplied by 1 + moveSpeedAddRate, clamped at 0. For example, speed 4
        /// with a rate of -0.25 gives 3, and a rate of -2 gives 0. Reading buffProperties requires
        /// the buff component from Init.
        /// </summary>
        public virtual float GetSpeed()
        {
            if (speed > 0.0f)
            {
                return (speed) * Mathf.Clamp(1f + buffProperties.moveSpeedAddRate, 0, float.MaxValue);
            }
            if (m_data != null)
            {
                return (m_data.runSpeed) * Mathf.Clamp(1f + buffProperties.moveSpeedAddRate, 0, float.MaxValue);
            }
            return 0.1f;
        }

        /// <summary>
        /// A user that already holds a slot gets the same slot back. Otherwise the ring is chosen
        /// by r: below 1 uses slots 1–4, 1 to 3 uses 5–12, above 3 up to 5 uses 13–28. For r above
        /// 5 there is no ring and the result is -1.
        /// </summary>
        public int GetUnusedSlot(float r, Entity user)
        {
            //优先选之前的位置
            foreach (KeyValuePair<int, Entity> item in m_usedSlots)
            {
                if (item.Value == user)
                {
                    return item.Key;
                }
            }

            int startSlotIndex = -1;
            int endSlotIndex = -1;
            if (r < 1f)
            {
                startSlotIndex = 1;
                endSlotIndex = 4;
            }
            else if (r >= 1f && r <= 3f)
            {
                startSlotIndex = 5;
                endSlotIndex = 12;
            }
            else if (r > 3f && r <= 5f)
            {
                startSlotIndex = 13;
                endSlotIndex = 28;
            }

            // The quadrant is chosen in world axes, not relative to this entity's facing. Ties
            // favour right, then back, then left, and forward is used when none of those wins.
            Vector3 targetDirectionIndex = (user.Position - this.Position).normalized;

            // 判断斜角分区
            float forwardDot = Vector3.Dot(Vector3.forward, targetDirectionIndex);
            float rightDot = Vector3.Dot(Vector3.right, targetDirectionIndex);
            float backDot = Vector3.Dot(Vector3.back, targetDirectionIndex);
            float leftDot = Vector3.Dot(Vector3.left, targetDirectionIndex);
            // 0 means forward, 1 right, 2 back, 3 left. These match the angle layout in
            // GetSlotPosition, where slot angles increase clockwise from +Z.
            int bigCheckIndex = 0;
            if (rightDot >= forwardDot && rightDot >= backDot && rightDot >= leftDot)
            {
                bigCheckIndex = 1;
            }
            else if (backDot >= forwardDot && backDot >= rightDot && backDot >= leftDot)
            {
                bigCheckIndex = 2;
            }
            else if (leftDot >= forwardDot && leftDot >= rightDot && leftDot >= backDot)
            {
                bigCheckIndex = 3;
            }

            // 选择目标空位
            int targetCheckIndex = -1;
            // Starts at the quadrant's first slot. For r = 2 facing back, this is 5 + (8/4)×2 = 9,
            // which GetSlotPosition places at 180 degrees.
            int initIndex = startSlotIndex + (endSlotIndex - startSlotIndex + 1) / 4 * bigCheckIndex;
            // Searches outward from initIndex in alternating directions, staying inside the ring.
            // For initIndex 9 it tries 9, 9, 10, 8, 11, 7, and so on. It returns -1 when every
            // slot tried is taken.
            for (int i = 0; i < endSlotIndex - startSlotIndex; i++)
            {
                int forwardTargetIndex = initIndex + i;
                if (forwardTargetIndex <= endSlotIndex && !m_usedSlots.ContainsKey(forwardTargetIndex))
                {
                    targetCheckIndex = forwardTargetIndex;
                    break;
                }
                int backTargetIndex = initIndex - i;
                if (backTargetIndex >= startSlotIndex && !m_usedSlots.ContainsKey(backTargetIndex))
                {
                    targetCheckIndex = backTargetIndex;
                    break;
                }
            }

            return targetCheckIndex;
        }

        /// <summary>
        /// Slot angles come from integer arithmetic, so in the 16-slot ring slot 14 sits at 360/16
        /// = 22 degrees, not 22.5. Index -1, or one outside the ring, falls back to the point r
        /// units from this entity toward the user.
        /// </summary>
        public Vector3 GetSlotPosition(float r, int slotIndex, Entity user)
        {

            int startSlotIndex = -1;
            int endSlotIndex = -1;
            if (r < 1f)
            {
                startSlotIndex = 1;
                endSlotIndex = 4;
            }
            else if (r >= 1f && r <= 3f)
            {
                startSlotIndex = 5;
                endSlotIndex = 12;
            }
            else if (r > 3f && r <= 5f)
            {
                startSlotIndex = 13;
                endSlotIndex = 28;
            }

            if (slotIndex != -1)
            {
                if (slotIndex >= startSlotIndex && slotIndex <= endSlotIndex)
                {
                    float eulerY = (slotIndex - startSlotIndex) * 360 / (endSlotIndex - startSlotIndex + 1);
                    Vector3 dir = Quaternion.AngleAxis(eulerY, Vector3.up) * Vector3.forward;
                    return Position + dir.normalized * r;
                }

                // An index outside the ring for this r is logged and gets the same fallback as -1.
                Debug.LogError("Invalid Slot Index!!!");
                return (user.Position - Position).normalized * r + Position;
            }

            return (user.Position - Position).normalized * r + Position;
        }

        /// <summary>
        /// Records the slot held on target and registers it there when the slot is valid. Passing
        /// -1 and null only clears the local record. Freeing the slot on the target is done by
        /// ReleaseSlotUser.
        /// </summary>
        public void UseTargetSlot(int slotIndex, Entity target)
        {
            m_useSlotTarget = target;
            m_useSlotIndex = slotIndex;
            if (target != null && slotIndex != -1)
            {
                target.SetSlotUser(slotIndex, this);
            }
        }

        /// <summary>
        /// The first claim on a slot wins. A different user trying to take a held slot is only
        /// logged.
        /// </summary>
        public void SetSlotUser(int slotIndex, Entity target)
        {
            if (!m_usedSlots.ContainsKey(slotIndex))
            {
                m_usedSlots[slotIndex] = target;
            }
            else
            {
                if (m_usedSlots[slotIndex] != target)
                {
                    Debug.LogError("Set SetSlotUser repeat!!");
                }
            }
        }

        public void GetUsedTargetSlotInfo(out Entity useSlotTarget, out int useSlotIndex)
        {
            useSlotTarget = m_useSlotTarget;
            useSlotIndex = m_useSlotIndex;
        }

        /// <summary>
        /// Frees the first slot held by user. The loop stops right after Remove, because a
        /// Dictionary enumerator cannot continue after the dictionary changes.
        /// </summary>
        public void ReleaseSlotUser(Entity user)
        {
            if (m_usedSlots == null)
            {
                return;
            }
            var enumerator = m_usedSlots.GetEnumerator();
            while (enumerator.MoveNext())
            {
                if (enumerator.Current.Value != null)
                {
                    if (enumerator.Current.Value == user)
                    {
                        m_usedSlots.Remove(enumerator.Current.Key);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Clears the remembered move target, so the next MoveTo to the same spot is issued again.
        /// </summary>
        public void RestLastPos()
        {
           lastPos=Vector3.zero;
            
        }

        /// <summary>
        /// A main role that follows the team captain can only move with followMoving set. Other
        /// moves show prompt 3307 and report FAIL. The destination is snapped to the ground before
        /// the duplicate check.
        /// </summary>
        public void MoveTo(Vector3 position, MoveCallBack cb = null, object param = null, bool followMoving = false)
        {
			if (!followMoving && Models.playerModel.IsFollowTeamCaptain && this is MainRole)
			{
				UIUtility.ShowPromptMessageByID(3307);
				if (cb != null)
				{
					cb (this, MoveResult.FAIL, param);
				}
				return;
			}

            position = SceneRoot.Instance.GetPointOnGround(position);
            float dis = Vector3.Distance(lastPos, position);
            // A repeat request is dropped. REACH is reported only when the entity is also within
            // 0.01 of the destination, otherwise the callback is not called.
            if (dis < 0.01)  // 目标坐标相近，不重复发协议
            {
                float disBody = Vector3.Distance(position, GetPosition());  // 进一步判断与自身模型坐标之前距离是否过近
                if (disBody < 0.01f)
                {
                    if (cb != null)
                    {
                        cb(this, MoveResult.REACH, param);
                    }
                }
                return;
            }

			// Remembers the request so an identical MoveTo right after it does not restart
			// pathing.
			lastPos = position;
			m_moveCom.MoveTo(position, cb, param);
		}

        /// <summary>
        /// Uses the same follow-captain guard as MoveTo, but does no ground snapping or duplicate
        /// check.
        /// </summary>
        public void SimpleMoveTo(Vector3 position, MoveCallBack cb = null, object param = null)
        {

			if (Models.playerModel.IsFollowTeamCaptain && this is MainRole)
			{
				UIUtility.ShowPromptMessageByID(3307);
				if (cb != null)
				{
					cb (this, MoveResult.FAIL, param);
				}
				return;
			}
            m_moveCom.SimpleMoveTo(position, cb, param);
        }

        /// <summary>
        /// The XZ distance minus the target's radius is compared with dist. For example, a distance
        /// of 5, a radius of 1 and a dist of 3 give 4 &gt; 3, so the entity moves. A distance of
        /// 3.5 gives 2.5, so REACH is reported immediately.
        /// </summary>
        public void NearTo(Entity t, float dist, MoveCallBack cb = null, object param = null)
        {

			if (Models.playerModel.IsFollowTeamCaptain && this is MainRole)
			{
				UIUtility.ShowPromptMessageByID(3307);
				if (cb != null)
				{
					cb (this, MoveResult.FAIL, param);
				}
				return;
			}
            float d = Position.DistanceXZ(t.Position);
            if (d - t.BodyRadius > dist)
            {
                m_moveCom.NearTo(t, dist, cb, param);
            }
            else
            {
                if (cb != null)
                {
                    cb(this, MoveResult.REACH, param);
                }
            }
        }

        public void CheckPathPoint()
        {
            m_moveCom.CheckPathPoint();
        }

        /// <summary>
        /// Blocked for a main role following the captain like the other move calls, but without a
        /// callback to report failure.
        /// </summary>
        public void TowardTo(Vector2 dir)
        {

			if (Models.playerModel.IsFollowTeamCaptain && this is MainRole)
			{
				UIUtility.ShowPromptMessageByID(3307);
				return;
			}
            m_moveCom.TowardTo(dir);
        }

        public virtual void StopMove()
        {
            m_moveCom.Stop();
        }

        /// <summary>
        /// The per-step order is flight, skills, jump text, traps, AI, movement, scaling, buffs,
        /// shader, displacement, rotation, cooldowns and removal countdown. Nothing runs while
        /// updateItem is off or the protocol manager is inactive.
        /// </summary>
        public virtual void ItemFixedUpdate()
        {
            if (!updateItem)
            {
                return;
            }
            if (!ISingleton<ProtocolManager>.Instance.active)
            {
                return;
            }
			UpdateFly ();

			if (m_skillCom != null)
            {
                m_skillCom.Update();
            }


            // At most one queued jump text is shown every 0.1 seconds of real time.
            if (jumpTextList.Count > 0 && Time.realtimeSinceStartup - jumpTime >= 0.1f)
            {
                jumpTime = Time.realtimeSinceStartup;
                EffectManager.JumpNum(jumpTextList.Dequeue(), Position, startPos, endPos, 0.5f, 0.25f);
            }

            if (m_trap != null)
            {
                m_trap.Update();
            }
			// Auto-select keeps updating unless the entity is both flying and in victory state.
			// For example, flying alone still updates it.
			if (!FlyState || !VictoryState)
			{
				if (m_aiController != null && m_aiController.AutoSelect != null)
				{
					m_aiController.AutoSelect.Update ();
				}
			}
			// The AI's main update is paused while either flight or victory state is set.
			if (!FlyState && !VictoryState) {
				if (m_aiController != null) {
					m_aiController.OnUpdate ();
				}
			}

            // Movement runs after the AI, so paths the AI set up during this step start moving in
            // the same step.
            m_moveCom.FixedUpdate();

            // While the buff scale modifier is not 1, m_scaleValue rises linearly. With a target
            // of 2 over 1 second it is 1.5 after 0.5 seconds. After the duration, the last step's
            // scale is kept until the modifier returns to 1.
            if (m_buffCom.GetscaleNumTypeBuffmodifier() != 1)
            {
                StartScale(m_buffCom.GetscaleNumTypeBuffmodifier(), m_buffCom.GetscaleDurationTypeBuffmodifier());
                if (isScaling)
                {
                    scaleTime += Time.fixedDeltaTime;
                    if (scaleTime < scaleDuration)
                    {
                        m_scaleValue = 1 + (scaleFinalValue - 1) * scaleTime / scaleDuration;
                        transform.localScale = scaleStartValue * m_scaleValue;
                    }
                }
            }
            else
            {
                // When the buff ends, the root scale captured by StartScale is restored and
                // m_scaleValue goes back to 1.
                if (isScaling)
                {
                    isScaling = false;
                    m_scaleValue = 1.0f;
                    transform.localScale = scaleStartValue;
                }
            }

            // The buff update runs before the shader id and displacement read buffProperties, so
            // both see this step's values.
            m_buffCom.FixedUpdate();
            shaderTransform.SetShaderId(this, buffProperties.shaderId);

            if (m_displacementManager != null)
            {
                // Displacement speed is multiplied by 1 + moveEffectAddRate. For example, a rate
                // of 0.5 runs it 1.5 times as fast.
                m_displacementManager.FixedUpdate(1.0f + buffProperties.moveEffectAddRate);
            }

            directionChange.FixedUpdate();

            // The keys are copied first so that expired entries can be removed from m_skillCd
            // while looping.
            cdKeys.Clear();
            cdKeys.AddRange(m_skillCd.Keys);
            for (int i = 0; i < cdKeys.Count; ++i)
            {
                SkillCD cd = m_skillCd[cdKeys[i]];
                cd.leftTime -= Time.fixedDeltaTime;
                // Expired entries go back to the pool and are removed. For the main role,
                // RemovePlayerSkillCD is sent to the UI.
                if (cd.leftTime <= 0)
                {
                    ObjectPool.Recycle(cd);
                    m_skillCd.Remove(cdKeys[i]);
                    if (ISingleton<EntityManager>.Instance.mainRole != null && this.GID == ISingleton<EntityManager>.Instance.mainRole.GID)
                    {
                        ISingleton<CommandManager>.Instance.Notify("RemovePlayerSkillCD", cd);
                    }
                }
            }



            // Decrements once per real second. StartDisposeCountDown(3) removes the entity about 3
            // seconds later through EntityManager.RemoveEntity.
            if (disposeCountDownTime > 0)
            {
                if (Time.realtimeSinceStartup - disposeCountDownStartTime >= 1f)
                {
                    disposeCountDownStartTime = Time.realtimeSinceStartup;
                    disposeCountDownTime--;
                    if (disposeCountDownTime <= 0)
                    {
                        ISingleton<EntityManager>.Instance.RemoveEntity(GID);
                    }
                }
            }
        }

        /// <summary>
        /// Advances animation every frame, separately from the fixed-step logic. It follows the
        /// same updateItem switch.
        /// </summary>
        public void ItemUpdate()
        {

            if (!updateItem)
            {
                return;
            }

            if (m_animation != null)
            {
                m_animation.Update();
            }
        }

        /// <summary>
        /// Starts or restarts the removal countdown in whole seconds. ItemFixedUpdate does the
        /// counting, and Dispose resets the countdown to -1.
        /// </summary>
        public void StartDisposeCountDown(int countDowntime)
        {
            disposeCountDownTime = countDowntime;
            disposeCountDownStartTime = Time.realtimeSinceStartup;
        }


        /// <summary>
        /// Returns null without a model, which DoStartSkill passes on to the skill manager.
        /// </summary>
        public List<AnimationClip> GetClips()
        {
            if (model != null)
            {
                return model.clips;
            }
            return null;
        }

        public SkillManager GetSkillManager()
        {
            return m_skillCom;
        }

        /// <summary>
        /// If the skill is allowed and the skill manager needs a dash that is not already running,
        /// the AI dashes toward the first normal skill. The attack starts only when the dash
        /// reports that id back. This path requires an AI controller with AutoSelect.
        /// </summary>
        public void PlayNormalSkill(int skillId, Action<Entity, SkillData> normalSkillCallBack = null)
        {
            bool canUseSkill = CanUseSkill(skillId);
            if (canUseSkill)
            {
                if (m_skillCom.IsNeedDash() && !GetAI().AutoSelect.IsAutoDash)
                {
                    GetAI().AutoSelect.StartDash(GetItemVo().normalSkillList[0], (id) =>
                    {
                        if (id == GetItemVo().normalSkillList[0])
                        {
                            m_skillCom.NormalAttack(normalSkillCallBack);
                        }
                    }, GetItemVo().normalSkillList[0]);
                }
                else
                {
                    m_skillCom.NormalAttack(normalSkillCallBack);
                }
            }
        }


        /// <summary>
        /// Returns 1 when the skill starts and -1 otherwise. The skill is looked up in SkillSet
        /// first and then in the "public" set, and one hard-coded id is logged.
        /// </summary>
        public virtual int PlaySkill(int skillId, Entity target = null, Action<Entity, SkillData> callback = null, bool useHitState = false, bool hitState = true, int seed = 0)
        {
            if (skillId == 220831)
            {
                Debug.LogWarning(GID + "  play skill : " + skillId);
            }
            // Skill id 0 never starts.
            if (skillId == 0)
            {
                return -1;
            }
            SkillData vo = Models.skillModel.GetSkillData(SkillSet, skillId);
            if (vo == null)
            {
                vo = Models.skillModel.GetSkillData("public", skillId);
                if (vo == null)
                {
                    return -1;
                }
            }
            bool canUseSkill = CanUseSkill(skillId);
            // A living entity may start a Force-type skill that CanUseSkill refused, after
            // stopping its main skills and breaking its current animation.
            if ((!canUseSkill) && vo.skillType == SkillType.Force && !IsDead())
            {
                canUseSkill = true;
                m_skillCom.StopMainSkills();
                m_animation.Break();
            }
            if (canUseSkill)
            {

                if (!DoStartSkill(skillId, target, callback, useHitState, hitState, false, seed))
                {
                    return -1;
                }
                return 1;
            }
            return -1;
        }

        /// <summary>
        /// Skips CanUseSkill entirely. When the skill is not in this entity's SkillSet, the set
        /// that contains it is loaded asynchronously and the skill starts only after loading
        /// succeeds. It returns without doing anything when no set contains the skill.
        /// </summary>
        public virtual void ForcePlaySkill(int skillId, Entity target = null, Action<Entity, SkillData> callback = null, bool useHitState = false, bool hitState = true)
        {
            SkillData vo = Models.skillModel.GetSkillData(SkillSet, skillId);
            if (vo == null)
            {
                string skillSetName = Models.skillModel.GetSkillSet(skillId);
                if (skillSetName == null)
                {
                    return;
                }
                SkillData sd = null;
                // The cast happens inside the load callback, so the skill may start a while after
                // this method has returned.
                Models.skillModel.LoadGenericSkillSet(skillSetName, (b) =>
                {
                    if (b)
                    {
                        sd = Models.skillModel.GetSkillData(skillId);
                        if (sd != null)
                        {
                            if (!DoStartSkill(skillId, target, callback, useHitState, hitState, true))
                            {
                                Debug.LogError("没有找到技能数据" + skillId);
                            }
                        }
                    }
                });
            }
            else
            {
                if (!DoStartSkill(skillId, target, callback, useHitState, hitState, true))
                {
                    Debug.LogError("技能" + skillId + "释放失败");
                }
            }
        }

        public void DisposeSkill()
        {
            m_skillCom.Dispose();
        }

        /// <summary>
        /// Returns 100 when this entity may PK the main role, 50 when it may not, and 0 when there
        /// is no main role.
        /// </summary>
        public int GetVisibleValue()
        {
            Entity m_mainRole = ISingleton<EntityManager>.Instance.mainRole;
            if (m_mainRole != null)
            {

                if (IsCanPK(m_mainRole))
                {
                    return 100;
                }
                else
                {
                    return 50;
                }

            }
            return 0;
        }

        public List<SkillData> GetSkillVoList()
        {
            return m_skillCom.GetSkillVoList();
        }

        public bool HasMainSkillPlaying()
        {
            return m_skillCom.HasMainSkillPlaying();
        }

        /// <summary>
        /// Casts through the skill manager with the model's clips. A successful cast stops any
        /// movement in progress, and a null result from the cast means failure.
        /// </summary>
        protected bool DoStartSkill(int skillId, Entity aiTarget = null, Action<Entity, SkillData> skillDoneHandler = null, bool useHitState = false, bool hitState = true, bool force = false, int seed = 0)
        {
            if (skillId == 220831)
            {
                Debug.LogWarning(GID + "  DoStartSkill skill : " + skillId);
            }
            Skill s = m_skillCom.Cast(skillId, GetClips(), skillDoneHandler, aiTarget, useHitState, hitState, force, seed);
            if (s != null)
            {
                if (IsMoving)
                {
                    StopMove();
                }
                return true;
            }
            return false;
        }

        public void StopAllSkills()
        {
            m_skillCom.Dispose();
        }

        /// <summary>
        /// Stores a one-shot callback. OnSceneItemLoaded calls it once and then clears it.
        /// </summary>
        public void SetOnSceneItemLoaded(System.Action<Entity, object> onLoadDone, object param)
        {
            onParamLoadDone = onLoadDone;
            onLoadDownParam = param;
        }

        /// <summary>
        /// Creates the animation component only once. Later calls keep the existing component.
        /// </summary>
        public void InitAnimation()
        {
            if (m_animation == null)
            {
                m_animation = AllocAnimationCom();
            }
        }

        /// <summary>
        /// Calls and clears the callback, so a second load notification does nothing. The parameter
        /// stays until OnRecycle.
        /// </summary>
        public void OnSceneItemLoaded()
        {
            if (onParamLoadDone != null)
            {
                onParamLoadDone(this, onLoadDownParam);

                onParamLoadDone = null;
            }
        }

        public virtual EntityData GetItemVo()
        {
            return m_data;
        }

        /// <summary>
        /// Returns the type cached by Init, even after m_data has been replaced or cleared.
        /// </summary>
        public EntityType GetItemType()
        {
            return itemType;
        }

        public string GetAssetName()
        {
            return assetName;
        }

        /// <summary>
        /// Writes the server HP into the data, updates the UI and life bar, and handles death at
        /// zero or below. The attacker is looked up by id and may be null.
        /// </summary>
        public void UpdateItemHp(int hp, long attackerId)
        {
            EntityData vo = GetItemVo();
            Entity ei = ISingleton<EntityManager>.Instance.GetEntity(attackerId);
            vo.hp = hp;

            // On every HP update of a boss or a field boss, BossReduceHp is sent and a client drop
            // item is created.
            if (vo.monstertype == MonsterType.boss || vo.monstertype == MonsterType.yewaiboss)
            {
                ISingleton<CommandManager>.Instance.Notify("BossReduceHp", vo);
                ISingleton<StaticItemManager>.Instance.CreateClietnDropItem(vo.modelId, vo.guid);
            }

            ISingleton<CommandManager>.Instance.Notify("UpdateSceneItemHp", vo);
            if (lifeBar != null)
            {
                lifeBar.SetValue(hp, vo.maxHp);
            }
            // BeKilled runs first, then pending damage texts are dropped and Event_EntityDie is
            // raised under this GID, which lets hatred holders retarget through OnTargetDie.
            if (hp <= 0)
            {
                BeKilled(ei);
                JumpNumDps = null;
                JumpNumDps = new List<string>();
                EventManager.Instance.Trigger<Event_EntityDie>(new Event_EntityDie(this, 0), GID);
            }

        }

        public bool IsMainRole()
        {
            EntityData vo = GetItemVo();
            if (vo.type == EntityType.MAIN_ROLE)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// The order matters. The data comes first, then a teleport to the start position that
        /// ignores colliders, the rotation, and the components. Existing components are rebound
        /// with SetOwner so pooled entities reuse them. The owner link and the global destroy and
        /// death listeners come last.
        /// </summary>
        public virtual void Init(EntityData vo)
        {
            m_data = vo;
            if (vo != null)
            {
                itemType = vo.type;
                assetName = vo.assetName;
            }
            else
            {
                itemType = EntityType.NONE;
                assetName = string.Empty;
            }

            // IgnoreRigidColliderType.All makes the collider test pass, so spawning inside another
            // entity still succeeds. Only the scene's walkability can refuse it.
            SetPosition(vo.startPosition, ChangePositionType.Teleport, true, IgnoreRigidColliderType.All);

            transform.eulerAngles = vo.startRotation.eulerAngles;
            // Data with ChangerModel set keeps whatever components already exist and creates none.
            if (!m_data.ChangerModel)
            {
                if (m_attrCom == null)
                {
                    m_attrCom = new AttributeComponent(this);
                }


                if (m_buffCom == null)
                {
                    m_buffCom = new BuffComponent(this);
                }
                else
                {
                    m_buffCom.SetOwner(this);
                }


                if (m_skillCom == null)
                {
                    m_skillCom = new SkillManager(this);
                }
                else
                {
                    m_skillCom.SetOwner(this);
                }


                if (m_hatredList == null)
                {
                    m_hatredList = new HartedList(this);
                }
                else
                {
                    m_hatredList.SetOwner(this);
                }

                if (m_moveCom == null)
                {
                    m_moveCom = new MoveComponment(this);
                }
                else
                {
                    m_moveCom.SetOwner(this);
                }


                if (m_displacementManager == null)
                {
                    m_displacementManager = new DisplacementManager(this);
                }
                else
                {
                    m_displacementManager.SetOwner(this);
                }
            }

            rendererManager.Init(this);
            ModelVisible = true;
            rendererManager.ResetMaterials();

            if (shadow != null)
            {
                shadow.SetActive(true);
            }

            SetSpeed(m_data.runSpeed);
            // Without an ownerId the entity owns itself, so checks like t.owner == owner in
            // IsCanPK and IsAlly treat it as its own owner. GetEntity can return null when the
            // owner is not loaded.
            owner = (vo.ownerId != 0) ? ISingleton<EntityManager>.Instance.GetEntity(vo.ownerId) : this;
            isUpdatePosition = true;

            // These listeners catch every entity's destruction and death, not only the current
            // target's, so hatred and slots stay correct for all entities.
            EventManager.Instance.AddListener<Event_EntityDestroy>(OnTargetDestroy);
            EventManager.Instance.AddListener<Event_EntityDie>(OnTargetDie);
        }

        /// <summary>
        /// Tears down per-use state but keeps the component objects for the next Init.
        /// Event_EntityDestroy is raised so other entities drop their references.
        /// </summary>
        public void OnRecycle()
        {
            if (lifeBar != null)
            {
                lifeBar.SetActive(false);
                lifeBar.Dispose();
                lifeBar = null;
            }

            if (onParamLoadDone != null)
            {
                onParamLoadDone = null;
            }

            if (onLoadDownParam != null)
            {
                onLoadDownParam = null;
            }

            if (m_data != null && m_data.monstertype == MonsterType.yewaiboss)
            {
                ISingleton<CommandManager>.Instance.Notify("BossReduceHp", m_data);
            }

            // Raised while m_data is still set, so listeners keyed by this GID receive it.
            EventManager.Instance.Trigger<Event_EntityDestroy>(new Event_EntityDestroy(this), GID);

            if (ProcessInput.Instance().ClickOtherPlayerGid == GID)
            {
                ISingleton<CommandManager>.Instance.Notify("ClickOtherPlayerDestory", false);
                ProcessInput.Instance().ClickOtherPlayerGid = 0;
            }

            if (ProcessInput.Instance() != null)
            {
                ProcessInput.Instance().DisapearSelect(this.GID);
            }

            if (m_skillCom != null)
            {
                m_skillCom.Dispose();
            }

            if (m_buffCom != null)
            {
                m_buffCom.Clear();
            }

            // Stops position updates until Init or Resurgence turns them back on.
            isUpdatePosition = false;

            if (m_moveCom != null)
            {
                m_moveCom.Stop();
                m_moveCom.Claer();
            }

            if (m_hatredList != null)
            {
                m_hatredList.ClearOnRecycle();
            }

            if (m_displacementManager != null)
            {
                m_displacementManager.Clear();
            }

            if (extraSkillList != null)
            {
                extraSkillList.Clear();
            }


            if (buffProperties != null)
            {
                buffProperties.Reset();
            }

            if (shaderTransform != null)
            {
                shaderTransform.Clear();
            }
            if (m_aiController != null)
            {
                m_aiController.Dispose();
                m_aiController = null;
            }
        }

        /// <summary>
        /// Shared reset used by Resurgence and Dispose. It keeps the data and the components.
        /// </summary>
        public void Clear()
        {
            if (extraSkillList != null)
            {
                extraSkillList.Clear();
            }

            isUpdatePosition = false;
            if (m_moveCom != null)
            {
                m_moveCom.Stop();
            }
            if (buffProperties != null)
            {
                buffProperties.Reset();
            }
            if (hatredList != null)
            {
                hatredList.Clear();
            }
            if (directionChange != null)
            {
                directionChange.Clear();
            }

            if (shaderTransform != null)
            {
                shaderTransform.Clear();
            }
        }

        /// <summary>
        /// 死亡隐藏
        /// </summary>
        public void DispearArrow(bool isdie = false)
        {

            // The Unity null check ends early on a destroyed component before base.gameObject is
            // touched.
            if (this == null) return;

            if (base.gameObject == null) return;

            // The marker is looked up in this entity's hierarchy. Without one, the visible-item
            // list is left untouched.
            VisableObect temp = base.gameObject.GetComponentInChildren<VisableObect>();
            if (!temp) return;

            if (isdie)
                temp.isDie = isdie;
            // Removes this GID from the manager's visible-item list whether or not isdie is set.
            ISingleton<EntityManager>.Instance.sceneVisableItemList.Remove(GID);
        }

        /// <summary>
        /// Releases everything in a fixed order. The entity leaves the manager list first, pooled
        /// cooldowns are returned before the maps are cleared, and the components are disposed. The
        /// destroy event is raised before m_data is cleared, and the global listeners are removed
        /// last.
        /// </summary>
        public virtual void Dispose()
        {
            if (this == null)
            {
                return;
            }
            // Leaves the manager list first, so lookups made during the rest of teardown no longer
            // find this entity.
            ISingleton<EntityManager>.Instance.RemoveFromeList(this);
            if (m_data != null && m_data.monstertype == MonsterType.yewaiboss)
            {
                ISingleton<CommandManager>.Instance.Notify("BossReduceHp", m_data);
                ISingleton<CommandManager>.Instance.Notify("BossDeath", m_data.guid);
            }

            // Runs before the collections below are set to null, because Clear uses hatredList and
            // buffProperties.
            Clear();
            if (ProcessInput.Instance().ClickOtherPlayerGid == GID)
            {
                ISingleton<CommandManager>.Instance.Notify("ClickOtherPlayerDestory", false);
                ProcessInput.Instance().ClickOtherPlayerGid = 0;
            }

            // Each SkillCD goes back to ObjectPool before the map is dropped, as in
            // ItemFixedUpdate.
            if (m_skillCd != null)
            {
                foreach (KeyValuePair<int, SkillCD> skillCD in m_skillCd)
                {
                    ObjectPool.Recycle(skillCD.Value);
                }
                m_skillCd.Clear();
                m_skillCd = null;
            }

            if (extraSkillList != null)
            {
                extraSkillList.Clear();
                extraSkillList = null;
            }

            if (speedDic != null)
            {
                speedDic.Clear();
                speedDic = null;
            }

            if (m_usedSlots != null)
            {
                m_usedSlots.Clear();
                m_usedSlots = null;
            }

            if (oldShaderDic != null)
            {
                oldShaderDic.Clear();
                oldShaderDic = null;
            }

            if (m_attrCom != null)
            {
                m_attrCom = null;
            }

            if (m_buffCom != null)
            {
                m_buffCom.Dispose();
                m_buffCom = null;
            }

            if (rendererManager != null)
            {
                rendererManager.Dispose();
                rendererManager = null;
            }

            DispearArrow();

            if (ProcessInput.Instance() != null)
            {
                ProcessInput.Instance().DisapearSelect(this.GID);
            }

            disposeCountDownTime = -1;

            // Removes the keyed destroy listener that the Target setter added.
            if (target != null)
            {
                EventManager.Instance.RemoveListener<Event_EntityDestroy>(OnTargetDestroy, target.GID);
                target = null;
            }
            // Removes the keyed listener that GetCallSpritStandPos added for each called sprite.
            if (m_calledSprits != null)
            {
                for (int i = 0; i < m_calledSprits.Count; ++i)
                {
                    EventManager.Instance.RemoveListener<Event_EntityDestroy>(OnSpritDestroy, m_calledSprits[i].guid);
                }
                m_calledSprits.Clear();
            }

            if (m_aiController != null)
            {
                m_aiController.Dispose();
                m_aiController = null;
            }
            if (m_hatredList != null)
            {
                m_hatredList.Dispose();
                m_hatredList = null;
            }
            if (lifeBar != null)
            {
                lifeBar.Dispose();
            }

            if (m_skillCom != null)
            {
                m_skillCom.Dispose();
                m_skillCom=null;
            }
            // Raised while m_data still holds the guid. After the next line, GID reads 0 and keyed
            // listeners would no longer match.
            EventManager.Instance.Trigger<Event_EntityDestroy>(new Event_EntityDestroy(this), GID);
            m_data = null;
            if (m_modelGameObject != null)
            {
                UnityEngine.Object.Destroy(m_modelGameObject);
            }
            if (model != null)
            {
                model = null;
            }
            if (m_trap != null)
            {
                m_trap.Dispose();
            }
            if (shadow != null)
            {
                GameObject.Destroy(shadow);
            }
            if (glow != null)
            {
                GameObject.Destroy(glow);
            }
            if (bossCircle != null)
            {
                GameObject.Destroy(bossCircle);
            }
            // Destroys the root GameObject last, after the model and overlay objects.
            if (gameObject != null)
            {
                GameObject.Destroy(gameObject);
            }

            EventManager.Instance.RemoveListener<Event_EntityDestroy>(OnTargetDestroy);
            EventManager.Instance.RemoveListener<Event_EntityDie>(OnTargetDie);
        }


        /// <summary>
        /// After EndFly this stays true for another 0.5 seconds until a timer clears it, so the AI
        /// stays paused during landing.
        /// </summary>
        public bool FlyState
        {
            get
            {
                return m_bFlyState;
            }
            set
            {
                m_bFlyState = value;
            }
        }

        public bool VictoryState
        {
            get
            {
                return m_bVictoryState;
            }
            set
            {
                m_bVictoryState = value;
            }
        }

        public int FlyPointID
        {
            get
            {
                return m_nFlyPointID;
            }
        }

        /// <summary>
        /// Accepts only CREATURE_FLY events. Float parameters 0–2 give the destination, 3 the speed
        /// and 4 the arc height. Integer parameter 0 gives the fly type and 1 the fly point id.
        /// </summary>
        public virtual void BeginFly(GameEvent _event)
        {
            if (_event.EventID != GameEventID.CREATURE_FLY)
            {
                return;
            }

            // The destination is stored as given. EndFly later snaps it to the ground through
            // SetPosition.
            Vector3 FlyToPos = new Vector3(_event.GetFloatParam(0), _event.GetFloatParam(1), _event.GetFloatParam(2));

            m_bFlyState = true;
            m_FlyDst = FlyToPos;
            m_FlySrc = Position;
            flySpeed = _event.GetFloatParam(3);
            m_nFlyType = (int)_event.GetIntParam(0);
            m_fFlyMaxHeight = _event.GetFloatParam(4);
            m_nFlyPointID = (int)_event.GetIntParam(1);
            Debug.LogWarning("start fly" + m_nFlyPointID);
            IsFlying = true;

            StopMove();

            // During an automatic fly route, the main role drops the first waypoint when it starts
            // within 1.8 units of it on XZ.
            if (ItemType == EntityType.MAIN_ROLE)
            {
                if (ISingleton<FlyPointManager>.Instance.m_bIsAutoSearching)
                {
                    Vector3 FirstPosInAutoPath = new Vector3((float)ISingleton<FlyPointManager>.Instance.m_AutoFlyPointPath[0].PosX, 0, (float)ISingleton<FlyPointManager>.Instance.m_AutoFlyPointPath[0].PosZ);
                    Vector3 src = m_FlySrc;
                    src.y = 0;
                    float l_dis = Vector3.Distance(FirstPosInAutoPath, src);
                    if (l_dis < 1.8f)
                    {
                        ISingleton<FlyPointManager>.Instance.m_AutoFlyPointPath.RemoveAt(0);
                    }
                }
                // Camera smoothing is tightened during the flight. EndFly sets it back to 0.2.
                SceneCamera.GetInstance().smoothTime = 0.01f;
            }
            // Turns off normal position updates until EndFly turns them back on.
            isUpdatePosition = false;
            LookAt(m_FlyDst);

            // Type 0 flies in a straight line. Its duration is distance / speed, so 20 units at
            // speed 10 take 2 seconds. With a speed of 0 or less the duration stays unset.
            if (m_nFlyType == 0)
            {
                if (model != null)
                {
                    AnimationClip startFly = StoryUtility.GetAnimClipByName(flyStartName, model);
                    if (startFly != null)
                    {
                        ChangeAnimationState(RoleAnimationState.UserClip, flyStartName, 1f, false, 1, OnFLy, null);
                    }
                }

                float l_dis = Vector3.Distance(m_FlySrc, m_FlyDst);

                if (flySpeed > 0.0f)
                {
                    m_fFlyTime = l_dis / flySpeed;
                }
                m_fFlyBeginTime = Time.time;
            }
            else if (m_nFlyType == 1)
            {
                // Types 1 and 2 use normal pathing to the destination instead of the arc.
                MoveTo(m_FlyDst);
            }
            else if (m_nFlyType == 2)
            {
                MoveTo(m_FlyDst);
            }
        }

        /// <summary>
        /// The landing clip passes a non-null parameter, which returns the entity to Stand. The
        /// takeoff clip passes null, which switches to the looping in-flight clip.
        /// </summary>
        protected void OnFLy(string anm, AnimationPlayRet r, object s)
        {
            if (model != null)
            {
                if (s != null)
                {
                    ChangeAnimationState(RoleAnimationState.Stand);
                }
                else
                {
                    AnimationClip curFly = StoryUtility.GetAnimClipByName(flyIngName, model);
                    if (curFly != null)
                    {
                        StopAnimation();
                        ChangeAnimationState(RoleAnimationState.UserClip, flyIngName, 1f, true, int.MaxValue, null, null);
                    }
                }
            }
        }

        /// <summary>
        /// Plays the landing clip and, for the main role, records the island of the target fly
        /// point and resumes an automatic route that has points left. It then sends the landing
        /// position to the server and snaps to the destination.
        /// </summary>
        public virtual void EndFly()
        {
            StopMove();
            Debug.LogWarning("end fly" + m_nFlyPointID);
            if (model != null)
            {

                AnimationClip endFly = StoryUtility.GetAnimClipByName(flyEndName, model);
                if (endFly != null)
                {
                    ChangeAnimationState(RoleAnimationState.UserClip, flyEndName, 1f, false, 1, OnFLy, 1);
                }
            }
            // The island id from GetTargetFlyPointId is stored before the position request below
            // reads it back through GetCurIsLandId.
            if (ItemType == EntityType.MAIN_ROLE)
            {
                int isLandId = ISingleton<FlyPointManager>.Instance.GetTargetFlyPointId(m_nFlyPointID);
                Models.playerModel.SetIsLandId(isLandId);
                if (ISingleton<FlyPointManager>.Instance.m_bIsAutoSearching && ISingleton<FlyPointManager>.Instance.m_AutoFlyPointPath.Count > 0)
                {
                    ISingleton<FlyPointManager>.Instance.BeginMove();
                }
                SceneCamera.GetInstance().smoothTime = 0.2f;
            }

            PBMessage.Update_position_request requestInfo = new PBMessage.Update_position_request();
            PBMessage.SceneSpriteMove scenspritemove = new PBMessage.SceneSpriteMove();
            scenspritemove.id = this.GID;
            scenspritemove.face = 0;
            // Coordinates are sent as integers scaled by 100, with world z in the y field. For
            // example, (12.5, h, 6.25) is sent as x 1250, y 625.
            scenspritemove.x = (int)(this.Position.x * 100);
            scenspritemove.y = (int)(this.Position.z * 100);
            requestInfo.infos = scenspritemove;
            requestInfo.islind = Models.playerModel.GetCurIsLandId();
            ISingleton<ProtocolManager>.Instance.SendRequest((int)PBMessage.MsgID.MsgUpdatePosition, requestInfo);

            // Turns position updates back on and restores the run speed before moving onto the
            // destination.
            isUpdatePosition = true;
            SetSpeed(m_data.runSpeed);
            SetPosition(m_FlyDst, ChangePositionType.PathFinding, true, IgnoreRigidColliderType.UnrealRigidColliderNormal);
            m_fFlyMaxHeight = 0;
            m_fFlyTime = 0;
            m_fFlyBeginTime = 0;
            m_FlySrc = Vector3.zero;
            m_FlyDst = Vector3.zero;
            // FlyState is cleared half a second later rather than immediately.
            ISingleton<TimerManager>.Instance.Add(0.5f, 1, (s) =>
            {
                m_bFlyState = false;
            });
        }

        /// <summary>
        /// Runs every fixed step while flying. It keeps the looping clip playing, ends the flight
        /// near the destination, and for type 0 moves along the arc.
        /// </summary>
        public virtual void UpdateFly()
        {
            if (!m_bFlyState)
            {
                return;
            }

            // If another state has taken over the animation, the looping in-flight clip is
            // restarted.
            if (m_animation.GetState() != RoleAnimationState.UserClip)
            {
                AnimationClip curFly = StoryUtility.GetAnimClipByName(flyIngName, model);
                if (curFly != null)
                {
                    StopAnimation();
                    ChangeAnimationState(RoleAnimationState.UserClip, flyIngName, 1f, true, int.MaxValue, null, null);
                }
            }

            // Within 0.8 units of the destination the flight ends through EndFly.
            if (Vector3.Distance(this.GetPosition(), m_FlyDst) < 0.8f)
            {
                EndFly();
            }

            // Straight-line progress is flySpeed × elapsed seconds along the source-to-destination
            // direction.
            if (m_nFlyType == 0)
            {
                float curTime = Time.time - m_fFlyBeginTime;
                Vector3 FlyDir = (m_FlyDst - m_FlySrc).normalized;
                Vector3 curPos = m_FlySrc + FlyDir * flySpeed * (curTime);
                // Positions are applied only when both the arc height and the flight duration are
                // positive.
                if (m_fFlyMaxHeight > 0 && m_fFlyTime > 0)
                {
                    // Height rises linearly to the maximum at half the duration and then falls.
                    // With a maximum of 4 over 2 seconds, the height is 2 at 0.5 seconds, 4 at 1
                    // second and 2 at 1.5 seconds.
                    float proff = curTime / m_fFlyTime;
                    float high = 0;
                    if (proff < 0.5f)
                    {
                        high = m_fFlyMaxHeight * (proff / 0.5f);
                    }
                    else
                    {
                        high = m_fFlyMaxHeight * ((1f - proff) / 0.5f);
                    }
                    curPos.y = curPos.y + high;

                    SetPosition(curPos, ChangePositionType.PathFinding, false, IgnoreRigidColliderType.UnrealRigidColliderNormal);
                }
            }
        }

        /// <summary>
        /// A chain of exclusions comes first: same team, ownership links, monster targets, missing
        /// data, camp 0, union scenes, same guid. After that the scene decides. Village needs both
        /// sides in PK_All, full PK needs only this side, and war compares the owners' camps.
        /// </summary>
        public bool IsCanPK(Entity t)
        {
            // Both entities need owners, which Init always sets, possibly to the entity itself.
            if (ISingleton<EntityManager>.Instance.TwoEntityIsInSameTeam(this.owner.GID, t.owner.GID))
            {
                return false;
            }
            if (t.owner == this)
            {
                return false;
            }
            if (t == owner)
            {
                return false;
            }
            if (t.owner == owner)
            {
                return false;
            }
            // Monsters are excluded here, so they never become PK targets through this check.
            if (t.itemType == EntityType.MONSTER)
            {
                return false;
            }//怪物被攻击不变阵营
            if (m_data == null || t.m_data == null)
            {
                return false;
            }
            if (t.Camp == 0)
            {
                return false;
            }
            if (Models.playerModel.ScenePKType == (int)PK_State.PK_UNION)
            {
                return false;
            }
            if (m_data.guid == t.m_data.guid)
            {
                return false;
            }
            // In village scenes both sides must have chosen PK_All.
            if (Models.playerModel.ScenePKType == (int)PK_State.PK_VILLAGE && this.PkMode == (int)PK_Type.PK_All && t.PkMode == (int)PK_Type.PK_All)
            {
                return true;
            }
            // In full-PK scenes this entity's own PK_All mode is enough.
            if (Models.playerModel.ScenePKType == (int)PK_State.PK_ALL && this.PkMode == (int)PK_Type.PK_All)
            {
                return true;
            }
            // In war scenes only the owners' camps decide.
            if (Models.playerModel.ScenePKType == (int)PK_State.PK_WAR)
            {
                if (t.owner.Camp != owner.Camp)
                {
                    return true;
                }
                return false;
            }
            return false;
        }

        /// <summary>
        /// Only the main role counts as controlled by the client.
        /// </summary>
        public virtual bool IsClientControl()
        {
            return this == ISingleton<EntityManager>.Instance.mainRole;
        }


        /// <summary>
        /// Shows the first entry at once, then a repeating timer shows one entry every jumphpsNumCd
        /// until the list is empty, then removes itself and clears the flag. JumpNumHot must hold
        /// at least one entry when this is called.
        /// </summary>
        public void JumpNum_Hot()
        {
            // Calls made while the timer is running do nothing. The running timer picks up entries
            // added later.
            if (isJumpNum_Hot)
                return;
            isJumpNum_Hot = true;

            AddJumpText(JumpNumHot[0]);

            JumpNumHot.RemoveAt(0);

            // Uses a repeat count of -1, and the callback removes the timer by the id stored here.
            hotjumpNumTimer = ISingleton<TimerManager>.Instance.Add(jumphpsNumCd, -1, (s1) =>
            {
                if (JumpNumHot.Count == 0)
                {
                    ISingleton<TimerManager>.Instance.Remove(hotjumpNumTimer);
                    isJumpNum_Hot = false;
                    return;

                }
                AddJumpText(JumpNumHot[0]);

                JumpNumHot.RemoveAt(0);
            });


        }


        /// <summary>
        /// Works like JumpNum_Hot but drains JumpNumDps before JumpNumDot. One of the two lists
        /// must be non-empty when this is called, and JumpNumDot must be non-empty when JumpNumDps
        /// is empty.
        /// </summary>
        public void JumpNum_Dps()
        {
            if (isJumpNum_Dps)
                return;
            isJumpNum_Dps = true;

            // The first text is shown at once, and later ones follow on each timer tick.
            if (JumpNumDps.Count > 0)
            {
                AddJumpText(JumpNumDps[0]);

                JumpNumDps.RemoveAt(0);
            }
            else
            {
                AddJumpText(JumpNumDot[0]);

                JumpNumDot.RemoveAt(0);
            }


            // On each tick JumpNumDps is checked again first, so damage entries added later jump
            // ahead of the remaining JumpNumDot entries. The timer stops when both lists are
            // empty.
            dpsjumpNumTimer = ISingleton<TimerManager>.Instance.Add(jumpdpsNumCd, -1, (s1) =>
            {
                if (JumpNumDps.Count > 0)
                {
                    AddJumpText(JumpNumDps[0]);

                    JumpNumDps.RemoveAt(0);
                }
                else
                {
                    if (JumpNumDot.Count > 0)
                    {
                        AddJumpText(JumpNumDot[0]);
                        JumpNumDot.RemoveAt(0);
                    }
                    else
                    {
                        ISingleton<TimerManager>.Instance.Remove(dpsjumpNumTimer);
                        isJumpNum_Dps = false;
                        return;
                    }

                }
            });


        }
    }


}
