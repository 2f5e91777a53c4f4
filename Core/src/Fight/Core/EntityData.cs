/*
 * A mutable record of one entity's configuration and live state, filled in by callers. The CM_
 * fields hold a copy of the asset, skin, weapon and lifebar values, taken by SetDefaltAssetName.
 * lastAction tolerates a missing serverData. attackMode, hateGroup and hateScope read serverData
 * directly, so it must be set before they are used. Clear resets only the type, guid, names and
 * skill list.
 */
using System.Collections.Generic;
using UnityEngine;
using PBMessage;

namespace Fight.Core
{
    public class EntityData
    {
        public bool attackActive;
        public int level;
        public float auto_range;
        public int availableTime;

        public float attack;
        public float defence;
        public float hpReduce;

        public int dash_skill;
        public int heal_skill;

        public bool isRigidBody;

        public int jobId;
        /// <summary>
        /// Clear sets this to 0.
        /// </summary>
        public long guid;
        //物体的类型 表格物体id
        public int modelId;//机械生物找anatomy_mechanism_base
        public int LevelId;//生物学级别 这个新的未整合数据库
        public EntityType type;
        public int circletype;
        public MonsterType monstertype;

        //显示名称
        public string itemName;
        //资源名称
        public string assetName;
        //武器资源名称

        public string assetWeaponName;
        public string defaultName;
        //主人
        public long ownerId;
        //如果是精灵，这个为类型
        public SpiritType spiritType;

        public float radius;
        public float height;
        public int isDieCamera;
        public int isBornEffect;
        public int normalAttackId;

        //默认皮肤ID
        public int defaultSkinId;
        //默认武器ID
        public int defaultWeaponId;
        //默认武器皮肤ID
        public int defaultWeaponSkinId;

        public Vector3 startPosition;
        public Quaternion startRotation;

        public string roleName;
        public string nameColor;
        public int cur_title;
        public int title_id;

        public bool isShowExp;
        public bool isShowCallEle;
        public bool isShowFollowEle;

        public string CM_assetName;
        public string CM_assetWeaponName;
        public string CM_defaultName;
        public int CM_defaultSkinId;
        public int CM_defaultWeaponId;
        public int CM_defaultWeaponSkinId;
        public float CM_lifebarheight;
        public bool ChangerModel;

        /// <summary>
        /// The hate target list, scale 1 and PkMode 2 are set only by the field initializers. Clear
        /// leaves them as they are.
        /// </summary>
        public List<int> hateTargets = new List<int>();
        public float scale = 1.0f;
        public int PkMode = 2;

        //每个实体其实持有都一份技能列表，执行技能时调用的是本身的技能组件
        public List<int> skillList = new List<int>();
        //配置的Normal技能列表，换装时需要修改
        public List<int> normalSkillList = new List<int>();

        //基础buff
        public List<PBBuff> basicBuffList = new List<PBBuff>();
        //额外buff
        public List<BuffData> extraBuffList = new List<BuffData>();

        //生命条高度
        public float lifebarheight;
        public float maxHp;
        public float hp;

        //角色基础数据
        public float runSpeed;
        public float walkSpeed;

        /// <summary>
        /// Bullet.SetPosition uses only the x and z of this offset, rotated and scaled.
        /// </summary>
        public Vector3 rootOffset = Vector3.zero;
        /// <summary>
        /// Allocated once per instance and not reset by Clear.
        /// </summary>
        public AIItemVo aiItem = new AIItemVo();
        public bool isPatrol;
        public PBOtherRoleSimpInfo serverData;

        public bool isJumpNum;
        public int changeAngle;
        public int camp;
        
        public PBAI_Action lastAction
        {
            get
            {
                if (serverData != null)
                {
                    // Returns null rather than throwing when no server data is attached.
                    return serverData.action;
                }
                return null;
            }
        }

        public AttackModel attackMode
        {
            get
            {
                // Casts the raw server integer to AttackModel with no range check.
                return (AttackModel)serverData.attackMode;
            }
        }

        public int hateGroup
        {
            get
            {
                return serverData.hateGroupId;
            }
        }

        public float hateScope
        {
            get
            {
                return serverData.hateScope;
            }
        }

        public EntityData()
        {
            // Clear is virtual, so a subclass override runs here before that subclass's
            // constructor body.
            Clear();
        }

        /// <summary>
        /// Copies the current asset, weapon, skin and lifebar values into the CM_ fields. Later
        /// edits to the originals reach the CM_ copies only when this is called again.
        /// </summary>
        public void SetDefaltAssetName()
        {
            CM_assetName = assetName;
            CM_assetWeaponName = assetWeaponName;
            CM_defaultName = defaultName;
            CM_defaultSkinId = defaultSkinId;
            CM_defaultWeaponId = defaultWeaponId;
            CM_defaultWeaponSkinId = defaultWeaponSkinId;
            CM_lifebarheight = lifebarheight;
        }

        /// <summary>
        /// Fields such as normalSkillList, the buff lists, hp and aiItem keep their values.
        /// </summary>
        public virtual void Clear()
        {
            type = EntityType.NONE;
            guid = 0;
            itemName = string.Empty;
            assetName = string.Empty;
            skillList.Clear();
        }

        public int GetSceneItemType()
        {
            // Returns the enum's underlying number, for example 0 if NONE is the first member.
            return (int)type;
        }
    }
}
