using System.Collections.Generic;

public partial class DBTables
{
    /// <summary>
    /// 称号表
    /// </summary>
    public partial class title_sheet
    {
        /// <summary>
        /// 称号表
        /// </summary>
        public class Properties
        {
            /// <summary>
            /// This holds only column-name constants. title_sheet declares no fields in this file.
            /// </summary>
            public const string id = "id";
            /// <summary>
            /// 称号名称 
            /// </summary>
            public const string titleName = "titleName";
            /// <summary>
            /// 系别 
            /// </summary>
            public const string profession = "profession";
            /// <summary>
            /// 界面显示位置 
            /// </summary>
            public const string title_order = "title_order";
            /// <summary>
            /// 称号所属类型 
            /// </summary>
            public const string title_type = "title_type";
            /// <summary>
            /// 属性1 
            /// </summary>
            public const string title_att1 = "title_att1";
            /// <summary>
            /// 属性2 
            /// </summary>
            public const string title_att2 = "title_att2";
            /// <summary>
            /// 称号时效 
            /// </summary>
            public const string title_validity = "title_validity";
            /// <summary>
            /// 称号描述 
            /// </summary>
            public const string title_des = "title_des";
            /// <summary>
            /// 标题类型 
            /// </summary>
            public const string type = "type";
            /// <summary>
            /// 称号效果 
            /// </summary>
            public const string title_effect = "title_effect";
            /// <summary>
            /// 图集名称 
            /// </summary>
            public const string atlas = "atlas";
        }
    }

    /// <summary>
    /// 图腾本身信息
    /// </summary>
    public class totem
    {
        /// <summary>
        /// 图腾本身信息
        /// </summary>
        public const string TB_NAME = "totem";

        /// <summary>
        /// 图腾id
        /// </summary>
        public int totem_id;
        /// <summary>
        /// 图腾开放时间开服第几天，就格式化中间括弧便好
        /// </summary>
        public string open_date;
        /// <summary>
        /// 图腾icon路径
        /// </summary>
        public string icon;

        /// <summary>
        /// This is null until GetKeyList first runs.
        /// </summary>
        private List<string> keyList;

        /// <summary>
        /// This is built on the first call and cached. Every call returns the same list instance,
        /// so changing it changes it for later callers. The order follows the field declarations.
        /// </summary>
        public List<string> GetKeyList()
        {
            if (this.keyList == null)
            {
                this.keyList = new List<string>();
                this.keyList.Add("totem_id");
                this.keyList.Add("open_date");
                this.keyList.Add("icon");
            }
            return this.keyList;
        }

        /// <summary>
        /// These are column-name constants. Each value equals its field name, so lookups by name
        /// resolve to the fields.
        /// </summary>
        public class Properties
        {
            /// <summary>
            /// 图腾id
            /// </summary>
            public const string totem_id = "totem_id";
            /// <summary>
            /// 图腾开放时间开服第几天，就格式化中间括弧便好
            /// </summary>
            public const string open_date = "open_date";
            /// <summary>
            /// 图腾icon路径
            /// </summary>
            public const string icon = "icon";
        }
    }

    /// <summary>
    /// 经验球表
    /// </summary>
    public class totem_exp
    {
        /// <summary>
        /// 经验球表
        /// </summary>
        public const string TB_NAME = "totem_exp";

        /// <summary>
        /// 各个等经验图腾石的阶级
        /// </summary>
        public int stage_lv;
        /// <summary>
        /// 开启该阶级对应的最低阶级
        /// </summary>
        public int unlock_stage;
        /// <summary>
        /// 开启该阶级对应的最低人物等级
        /// </summary>
        public int unlock_lv;
        /// <summary>
        /// 每颗球的持续时间
        /// </summary>
        public int time;
        /// <summary>
        /// 一星需求击杀盖亚boss个数
        /// </summary>
        public int star1_req;
        /// <summary>
        /// 二星需求击杀盖亚boss个数
        /// </summary>
        public int star2_req;
        /// <summary>
        /// 三星需求击杀盖亚boss个数
        /// </summary>
        public int star3_req;
        /// <summary>
        /// 图标路径
        /// </summary>
        public string icon_reward;
        /// <summary>
        /// 显示界面用的战力值
        /// </summary>
        public int combat;
        /// <summary>
        /// 显示界面用的图腾阶级icon
        /// </summary>
        public string icon_stage;
        /// <summary>
        /// 显示界面用的图腾背景icon
        /// </summary>
        public string icon_back;
        /// <summary>
        /// 活动描述
        /// </summary>
        public string des;
        /// <summary>
        /// 左右滑界面中的获得点数buff信息
        /// </summary>
        public string buff_des;
        /// <summary>
        /// 装备的技能描述
        /// </summary>
        public string skill;

        private List<string> keyList;

        /// <summary>
        /// The cached list follows field order, and each entry must match a Properties constant and
        /// a field name.
        /// </summary>
        public List<string> GetKeyList()
        {
            if (this.keyList == null)
            {
                this.keyList = new List<string>();
                this.keyList.Add("stage_lv");
                this.keyList.Add("unlock_stage");
                this.keyList.Add("unlock_lv");
                this.keyList.Add("time");
                this.keyList.Add("star1_req");
                this.keyList.Add("star2_req");
                this.keyList.Add("star3_req");
                this.keyList.Add("icon_reward");
                this.keyList.Add("combat");
                this.keyList.Add("icon_stage");
                this.keyList.Add("icon_back");
                this.keyList.Add("des");
                this.keyList.Add("buff_des");
                this.keyList.Add("skill");
            }
            return this.keyList;
        }

        /// <summary>
        /// Each constant's value must stay equal to the field name and to the matching key in
        /// GetKeyList.
        /// </summary>
        public class Properties
        {
            /// <summary>
            /// 各个等经验图腾石的阶级
            /// </summary>
            public const string stage_lv = "stage_lv";
            /// <summary>
            /// 开启该阶级对应的最低阶级
            /// </summary>
            public const string unlock_stage = "unlock_stage";
            /// <summary>
            /// 开启该阶级对应的最低人物等级
            /// </summary>
            public const string unlock_lv = "unlock_lv";
            /// <summary>
            /// 每颗球的持续时间
            /// </summary>
            public const string time = "time";
            /// <summary>
            /// 一星需求击杀盖亚boss个数
            /// </summary>
            public const string star1_req = "star1_req";
            /// <summary>
            /// 二星需求击杀盖亚boss个数
            /// </summary>
            public const string star2_req = "star2_req";
            /// <summary>
            /// 三星需求击杀盖亚boss个数
            /// </summary>
            public const string star3_req = "star3_req";
            /// <summary>
            /// 图标路径
            /// </summary>
            public const string icon_reward = "icon_reward";
            /// <summary>
            /// 显示界面用的战力值
            /// </summary>
            public const string combat = "combat";
            /// <summary>
            /// 显示界面用的图腾阶级icon
            /// </summary>
            public const string icon_stage = "icon_stage";
            /// <summary>
            /// 显示界面用的图腾背景icon
            /// </summary>
            public const string icon_back = "icon_back";
            /// <summary>
            /// 活动描述
            /// </summary>
            public const string des = "des";
            /// <summary>
            /// 左右滑界面中的获得点数buff信息
            /// </summary>
            public const string buff_des = "buff_des";
            /// <summary>
            /// 装备的技能描述
            /// </summary>
            public const string skill = "skill";
        }
    }

    /// <summary>
    /// 经验球技能表
    /// </summary>
    public class totem_exp_skill
    {
        /// <summary>
        /// 经验球技能表
        /// </summary>
        public const string TB_NAME = "totem_exp_skill";

        /// <summary>
        /// 各个等经验图腾石的阶级
        /// </summary>
        public int stage_lv;
        /// <summary>
        /// 各个图腾石的职业
        /// </summary>
        public int element;
        /// <summary>
        /// 必杀技能
        /// </summary>
        public string skill_id_c;

        private List<string> keyList;

        /// <summary>
        /// The list is cached after the first call, and its entries match the fields declared
        /// above.
        /// </summary>
        public List<string> GetKeyList()
        {
            if (this.keyList == null)
            {
                this.keyList = new List<string>();
                this.keyList.Add("stage_lv");
                this.keyList.Add("element");
                this.keyList.Add("skill_id_c");
            }
            return this.keyList;
        }

        public class Properties
        {
            /// <summary>
            /// 各个等经验图腾石的阶级
            /// </summary>
            public const string stage_lv = "stage_lv";
            /// <summary>
            /// 各个图腾石的职业
            /// </summary>
            public const string element = "element";
            /// <summary>
            /// 必杀技能
            /// </summary>
            public const string skill_id_c = "skill_id_c";
        }
    }

    /// <summary>
    /// 金币球表
    /// </summary>
    public class totem_gold
    {
        /// <summary>
        /// 金币球表
        /// </summary>
        public const string TB_NAME = "totem_gold";

        /// <summary>
        /// 各个等经验图腾石的阶级
        /// </summary>
        public int stage_lv;
        /// <summary>
        /// 开启该阶级对应的最低阶级
        /// </summary>
        public int unlock_stage;
        /// <summary>
        /// 开启该阶级对应的最低人物等级
        /// </summary>
        public int unlock_lv;
        /// <summary>
        /// 每颗球的持续时间
        /// </summary>
        public int time;
        /// <summary>
        /// 一星需求击杀盖亚boss个数
        /// </summary>
        public int star1_req;
        /// <summary>
        /// 二星需求击杀盖亚boss个数
        /// </summary>
        public int star2_req;
        /// <summary>
        /// 三星需求击杀盖亚boss个数
        /// </summary>
        public int star3_req;
        /// <summary>
        /// 图标路径
        /// </summary>
        public string icon_reward;
        /// <summary>
        /// 显示界面用的战力值
        /// </summary>
        public int combat;
        /// <summary>
        /// 显示界面用的图腾阶级icon
        /// </summary>
        public string icon_stage;
        /// <summary>
        /// 显示界面用的图腾背景icon
        /// </summary>
        public string icon_back;
        /// <summary>
        /// 活动描述
        /// </summary>
        public string des;
        /// <summary>
        /// 左右滑界面中的获得点数buff信息
        /// </summary>
        public string buff_des;
        /// <summary>
        /// 装备的技能描述
        /// </summary>
        public string skill;

        private List<string> keyList;

        /// <summary>
        /// This is built the same way as totem_exp. Both tables share identical column names.
        /// </summary>
        public List<string> GetKeyList()
        {
            if (this.keyList == null)
            {
                this.keyList = new List<string>();
                this.keyList.Add("stage_lv");
                this.keyList.Add("unlock_stage");
                this.keyList.Add("unlock_lv");
                this.keyList.Add("time");
                this.keyList.Add("star1_req");
                this.keyList.Add("star2_req");
                this.keyList.Add("star3_req");
                this.keyList.Add("icon_reward");
                this.keyList.Add("combat");
                this.keyList.Add("icon_stage");
                this.keyList.Add("icon_back");
                this.keyList.Add("des");
                this.keyList.Add("buff_des");
                this.keyList.Add("skill");
            }
            return this.keyList;
        }

        /// <summary>
        /// These are the same column names as totem_exp.Properties.
        /// </summary>
        public class Properties
        {
            /// <summary>
            /// 各个等经验图腾石的阶级
            /// </summary>
            public const string stage_lv = "stage_lv";
            /// <summary>
            /// 开启该阶级对应的最低阶级
            /// </summary>
            public const string unlock_stage = "unlock_stage";
            /// <summary>
            /// 开启该阶级对应的最低人物等级
            /// </summary>
            public const string unlock_lv = "unlock_lv";
            /// <summary>
            /// 每颗球的持续时间
            /// </summary>
            public const string time = "time";
            /// <summary>
            /// 一星需求击杀盖亚boss个数
            /// </summary>
            public const string star1_req = "star1_req";
            /// <summary>
            /// 二星需求击杀盖亚boss个数
            /// </summary>
            public const string star2_req = "star2_req";
            /// <summary>
            /// 三星需求击杀盖亚boss个数
            /// </summary>
            public const string star3_req = "star3_req";
            /// <summary>
            /// 图标路径
            /// </summary>
            public const string icon_reward = "icon_reward";
            /// <summary>
            /// 显示界面用的战力值
            /// </summary>
            public const string combat = "combat";
            /// <summary>
            /// 显示界面用的图腾阶级icon
            /// </summary>
            public const string icon_stage = "icon_stage";
            /// <summary>
            /// 显示界面用的图腾背景icon
            /// </summary>
            public const string icon_back = "icon_back";
            /// <summary>
            /// 活动描述
            /// </summary>
            public const string des = "des";
            /// <summary>
            /// 左右滑界面中的获得点数buff信息
            /// </summary>
            public const string buff_des = "buff_des";
            /// <summary>
            /// 装备的技能描述
            /// </summary>
            public const string skill = "skill";
        }
    }

    /// <summary>
    /// 通天塔表
    /// </summary>
    public class tower
    {
        /// <summary>
        /// 通天塔表
        /// </summary>
        public const string TB_NAME = "tower";

        /// <summary>
        /// 层id
        /// </summary>
        public int id;
        /// <summary>
        /// 层的怪物怪物配置直接复制修炼本怪物配置
        /// </summary>
        public string monster;
        /// <summary>
        /// 人物出生点坐标
        /// </summary>
        public string coordinate;
        /// <summary>
        /// 时间，单位秒。默认是337秒，如果该层的怪物配置全是狼人的怪物，则其他客户端是23秒。
        /// </summary>
        public int time;
        /// <summary>
        /// 战力要求
        /// </summary>
        public int power;
        /// <summary>
        /// 最终结算奖励，每轮第一次击杀怪物获得，填写item对应的id
        /// </summary>
        public string reward_final;
        /// <summary>
        /// 挑战界面，挑战进行时，以及点击查看奖励时，显示的奖励内容
        /// </summary>
        public string reward_show;
        /// <summary>
        /// 进入该层时主角的基础4维
        /// </summary>
        public string attribute_base;
        /// <summary>
        /// 进入该层是主角的特殊技能及等级
        /// </summary>
        public string attribute2_special;

        private List<string> keyList;

        /// <summary>
        /// The cached column list follows the declared field order.
        /// </summary>
        public List<string> GetKeyList()
        {
            if (this.keyList == null)
            {
                this.keyList = new List<string>();
                this.keyList.Add("id");
                this.keyList.Add("monster");
                this.keyList.Add("coordinate");
                this.keyList.Add("time");
                this.keyList.Add("power");
                this.keyList.Add("reward_final");
                this.keyList.Add("reward_show");
                this.keyList.Add("attribute_base");
                this.keyList.Add("attribute2_special");
            }
            return this.keyList;
        }

        /// <summary>
        /// The column-name constants mirror the fields above.
        /// </summary>
        public class Properties
        {
            /// <summary>
            /// 层id
            /// </summary>
            public const string id = "id";
            /// <summary>
            /// 层的怪物怪物配置直接复制修炼本怪物配置
            /// </summary>
            public const string monster = "monster";
            /// <summary>
            /// 人物出生点坐标
            /// </summary>
            public const string coordinate = "coordinate";
            /// <summary>
            /// 时间，单位秒。默认是337秒，如果该层的怪物配置全是狼人的怪物，则其他客户端是23秒。
            /// </summary>
            public const string time = "time";
            /// <summary>
            /// 战力要求
            /// </summary>
            public const string power = "power";
            /// <summary>
            /// 最终结算奖励，每轮第一次击杀怪物获得，填写item对应的id
            /// </summary>
            public const string reward_final = "reward_final";
            /// <summary>
            /// 挑战界面，挑战进行时，以及点击查看奖励时，显示的奖励内容
            /// </summary>
            public const string reward_show = "reward_show";
            /// <summary>
            /// 进入该层时主角的基础4维
            /// </summary>
            public const string attribute_base = "attribute_base";
            /// <summary>
            /// 进入该层是主角的特殊技能及等级
            /// </summary>
            public const string attribute2_special = "attribute2_special";
        }
    }

    /// <summary>
    /// 修炼配置表
    /// </summary>
    public class train_method
    {
        /// <summary>
        /// 修炼配置表
        /// </summary>
        public const string TB_NAME = "train_method";

        /// <summary>
        /// 修炼类型 1-5星最后1星修炼
        /// </summary>
        public string type;
        /// <summary>
        /// 消耗品1 一般是狼人神像
        /// </summary>
        public string item1_id;
        /// <summary>
        /// 消耗数量1
        /// </summary>
        public string item1_num;
        /// <summary>
        /// 消耗品2 一般是修炼本
        /// </summary>
        public string item2_id;
        /// <summary>
        /// 消耗数量2
        /// </summary>
        public string item2_num;

        private List<string> keyList;

        /// <summary>
        /// Every column here, counts included, is read as a string.
        /// </summary>
        public List<string> GetKeyList()
        {
            if (this.keyList == null)
            {
                this.keyList = new List<string>();
                this.keyList.Add("type");
                this.keyList.Add("item1_id");
                this.keyList.Add("item1_num");
                this.keyList.Add("item2_id");
                this.keyList.Add("item2_num");
            }
            return this.keyList;
        }

        /// <summary>
        /// The column-name constants mirror the fields above.
        /// </summary>
        public class Properties
        {
            /// <summary>
            /// 修炼类型 1-5星最后1星修炼
            /// </summary>
            public const string type = "type";
            /// <summary>
            /// 消耗品1 一般是狼人神像
            /// </summary>
            public const string item1_id = "item1_id";
            /// <summary>
            /// 消耗数量1
            /// </summary>
            public const string item1_num = "item1_num";
            /// <summary>
            /// 消耗品2 一般是修炼本
            /// </summary>
            public const string item2_id = "item2_id";
            /// <summary>
            /// 消耗数量2
            /// </summary>
            public const string item2_num = "item2_num";
        }
    }

    /// <summary>
    /// 图鉴等级数据
    /// </summary>
    public class tujian
    {
        /// <summary>
        /// 图鉴等级数据
        /// </summary>
        public const string TB_NAME = "tujian";

        /// <summary>
        /// 图鉴等级
        /// </summary>
        public int lv;
        /// <summary>
        /// 图鉴升级所需经验
        /// </summary>
        public int exp;
        /// <summary>
        /// 图鉴加成属性
        /// </summary>
        public string attrs;

        private List<string> keyList;

        /// <summary>
        /// The list is built once and then reused.
        /// </summary>
        public List<string> GetKeyList()
        {
            if (this.keyList == null)
            {
                this.keyList = new List<string>();
                this.keyList.Add("lv");
                this.keyList.Add("exp");
                this.keyList.Add("attrs");
            }
            return this.keyList;
        }

        /// <summary>
        /// The column-name constants mirror the fields above.
        /// </summary>
        public class Properties
        {
            /// <summary>
            /// 图鉴等级
            /// </summary>
            public const string lv = "lv";
            /// <summary>
            /// 图鉴升级所需经验
            /// </summary>
            public const string exp = "exp";
            /// <summary>
            /// 图鉴加成属性
            /// </summary>
            public const string attrs = "attrs";
        }
    }

    /// <summary>
    /// 图鉴等级条件及描述
    /// </summary>
    public class tujian_condition
    {
        /// <summary>
        /// 图鉴等级条件及描述
        /// </summary>
        public const string TB_NAME = "tujian_condition";

        public int lv;
        public string lv_condition;
        public string lv_des;

        private List<string> keyList;

        /// <summary>
        /// The cached list matches the three fields in order.
        /// </summary>
        public List<string> GetKeyList()
        {
            if (this.keyList == null)
            {
                this.keyList = new List<string>();
                this.keyList.Add("lv");
                this.keyList.Add("lv_condition");
                this.keyList.Add("lv_des");
            }
            return this.keyList;
        }

        /// <summary>
        /// The column-name constants mirror the fields above.
        /// </summary>
        public class Properties
        {
            public const string lv = "lv";
            public const string lv_condition = "lv_condition";
            public const string lv_des = "lv_des";
        }
    }

    /// <summary>
    /// 图鉴各元素羁绊属性表
    /// </summary>
    public class tujian_fetters
    {
        /// <summary>
        /// 图鉴各元素羁绊属性表
        /// </summary>
        public const string TB_NAME = "tujian_fetters";

        /// <summary>
        /// 图鉴类型（建议排序规则）1火元素2水元素3冰元素4光元素5暗元素6雷元
        /// </summary>
        public int id;
        /// <summary>
        /// 不显示
        /// </summary>
        public string name;
        /// <summary>
        /// 激活本图鉴所需的元素ids
        /// </summary>
        public string ele_ids;
        /// <summary>
        /// 激活属性
        /// </summary>
        public string attrs;

        private List<string> keyList;

        /// <summary>
        /// The cached list matches the four fields in order.
        /// </summary>
        public List<string> GetKeyList()
        {
            if (this.keyList == null)
            {
                this.keyList = new List<string>();
                this.keyList.Add("id");
                this.keyList.Add("name");
                this.keyList.Add("ele_ids");
                this.keyList.Add("attrs");
            }
            return this.keyList;
        }

        /// <summary>
        /// The column-name constants mirror the fields above.
        /// </summary>
        public class Properties
        {
            /// <summary>
            /// 图鉴类型（建议排序规则）1火元素2水元素3冰元素4光元素5暗元素6雷元
            /// </summary>
            public const string id = "id";
            /// <summary>
            /// 不显示
            /// </summary>
            public const string name = "name";
            /// <summary>
            /// 激活本图鉴所需的元素ids
            /// </summary>
            public const string ele_ids = "ele_ids";
            /// <summary>
            /// 激活属性
            /// </summary>
            public const string attrs = "attrs";
        }
    }

    /// <summary>
    /// 在线更新地址
    /// </summary>
    public class update_add
    {
        /// <summary>
        /// 在线更新地址
        /// </summary>
        public const string TB_NAME = "update_add";

        public int id;
        /// <summary>
        /// 更新地址
        /// </summary>
        public string update_address;

        private List<string> keyList;

        /// <summary>
        /// The cached list matches the two fields in order.
        /// </summary>
        public List<string> GetKeyList()
        {
            if (this.keyList == null)
            {
                this.keyList = new List<string>();
                this.keyList.Add("id");
                this.keyList.Add("update_address");
            }
            return this.keyList;
        }

        /// <summary>
        /// The column-name constants mirror the fields above.
        /// </summary>
        public class Properties
        {
            public const string id = "id";
            /// <summary>
            /// 更新地址
            /// </summary>
            public const string update_address = "update_address";
        }
    }

    /// <summary>
    /// VIP特权描述表
    /// </summary>
    public class vip_privilege_des
    {
        /// <summary>
        /// VIP特权描述表
        /// </summary>
        public const string TB_NAME = "vip_privilege_des";

        /// <summary>
        /// VIP名称
        /// </summary>
        public int id;
        /// <summary>
        /// vip特权序号（唯一）
        /// </summary>
        public int sequence;
        /// <summary>
        /// vip特权描述
        /// </summary>
        public string privilege_des;
        /// <summary>
        /// 黄金召唤方式额外获得神兽次数
        /// </summary>
        public string goldenget_times;
        /// <summary>
        /// 活跃度缓存次数
        /// </summary>
        public string ap_times;
        /// <summary>
        /// 个人boss可挑战次数（今日）
        /// </summary>
        public string personal_boss;
        /// <summary>
        /// 经验图腾活动次数
        /// </summary>
        public string exp_totem_time;
        /// <summary>
        /// 金币图腾活动次数
        /// </summary>
        public string gold_totem_time;
        /// <summary>
        /// vip挂机是否获得奖励
        /// </summary>
        public string VIP_offline_time;
        /// <summary>
        /// 是普通玩家的倍数
        /// </summary>
        public string VIP_offline_exp;
        /// <summary>
        /// pvp次数
        /// </summary>
        public string pvp;
        /// <summary>
        /// pvp每日积分购买次数
        /// </summary>
        public string pvp_point;
        /// <summary>
        /// 可购买军团boss挑战次数
        /// </summary>
        public string team_boss;
        /// <summary>
        /// 可获得军团每日镖师奖励
        /// </summary>
        public string fam_reward;
        /// <summary>
        /// 可扫荡boss
        /// </summary>
        public string boss_set;
        /// <summary>
        /// 军团捐赠
        /// </summary>
        public string donate;
        /// <summary>
        /// 悬赏金币
        /// </summary>
        public string wanted_gold;
        /// <summary>
        /// 悬赏经验
        /// </summary>
        public string wanted_exp;
        /// <summary>
        /// 世界boss翻倍
        /// </summary>
        public string world_boss;
        /// <summary>
        /// 角斗土城挑战奖励
        /// </summary>
        public string devil_reward;
        /// <summary>
        /// 可开启的背包格子数
        /// </summary>
        public int bag_needTimes;
        /// <summary>
        /// 可开启的商店格子数
        /// </summary>
        public int store_needTimes;
        /// <summary>
        /// 红包金额
        /// </summary>
        public string red_packet;

        private List<string> keyList;

        /// <summary>
        /// The list is built once. bag_needTimes and store_needTimes are the only int columns
        /// besides id and sequence.
        /// </summary>
        public List<string> GetKeyList()
        {
            if (this.keyList == null)
            {
                this.keyList = new List<string>();
                this.keyList.Add("id");
                this.keyList.Add("sequence");
                this.keyList.Add("privilege_des");
                this.keyList.Add("goldenget_times");
                this.keyList.Add("ap_times");
                this.keyList.Add("personal_boss");
                this.keyList.Add("exp_totem_time");
                this.keyList.Add("gold_totem_time");
                this.keyList.Add("VIP_offline_time");
                this.keyList.Add("VIP_offline_exp");
                this.keyList.Add("pvp");
                this.keyList.Add("pvp_point");
                this.keyList.Add("team_boss");
                this.keyList.Add("fam_reward");
                this.keyList.Add("boss_set");
                this.keyList.Add("donate");
                this.keyList.Add("wanted_gold");
                this.keyList.Add("wanted_exp");
                this.keyList.Add("world_boss");
                this.keyList.Add("devil_reward");
                this.keyList.Add("bag_needTimes");
                this.keyList.Add("store_needTimes");
                this.keyList.Add("red_packet");
            }
            return this.keyList;
        }

        /// <summary>
        /// The column-name constants mirror the fields above.
        /// </summary>
        public class Properties
        {
            /// <summary>
            /// VIP名称
            /// </summary>
            public const string id = "id";
            /// <summary>
            /// vip特权序号（唯一）
            /// </summary>
            public const string sequence = "sequence";
            /// <summary>
            /// vip特权描述
            /// </summary>
            public const string privilege_des = "privilege_des";
            /// <summary>
            /// 黄金召唤方式额外获得神兽次数
            /// </summary>
            public const string goldenget_times = "goldenget_times";
            /// <summary>
            /// 活跃度缓存次数
            /// </summary>
            public const string ap_times = "ap_times";
            /// <summary>
            /// 个人boss可挑战次数（今日）
            /// </summary>
            public const string personal_boss = "personal_boss";
            /// <summary>
            /// 经验图腾活动次数
            /// </summary>
            public const string exp_totem_time = "exp_totem_time";
            /// <summary>
            /// 金币图腾活动次数
            /// </summary>
            public const string gold_totem_time = "gold_totem_time";
            /// <summary>
            /// vip挂机是否获得奖励
            /// </summary>
            public const string VIP_offline_time = "VIP_offline_time";
            /// <summary>
            /// 是普通玩家的倍数
            /// </summary>
            public const string VIP_offline_exp = "VIP_offline_exp";
            /// <summary>
            /// pvp次数
            /// </summary>
            public const string pvp = "pvp";
            /// <summary>
            /// pvp每日积分购买次数
            /// </summary>
            public const string pvp_point = "pvp_point";
            /// <summary>
            /// 可购买军团boss挑战次数
            /// </summary>
            public const string team_boss = "team_boss";
            /// <summary>
            /// 可获得军团每日镖师奖励
            /// </summary>
            public const string fam_reward = "fam_reward";
            /// <summary>
            /// 可扫荡boss
            /// </summary>
            public const string boss_set = "boss_set";
            /// <summary>
            /// 军团捐赠
            /// </summary>
            public const string donate = "donate";
            /// <summary>
            /// 悬赏金币
            /// </summary>
            public const string wanted_gold = "wanted_gold";
            /// <summary>
            /// 悬赏经验
            /// </summary>
            public const string wanted_exp = "wanted_exp";
            /// <summary>
            /// 世界boss翻倍
            /// </summary>
            public const string world_boss = "world_boss";
            /// <summary>
            /// 角斗土城挑战奖励
            /// </summary>
            public const string devil_reward = "devil_reward";
            /// <summary>
            /// 可开启的背包格子数
            /// </summary>
            public const string bag_needTimes = "bag_needTimes";
            /// <summary>
            /// 可开启的商店格子数
            /// </summary>
            public const string store_needTimes = "store_needTimes";
            /// <summary>
            /// 红包金额
            /// </summary>
            public const string red_packet = "red_packet";
        }
    }

    /// <summary>
    /// 悬赏任务展示表
    /// </summary>
    public class wanted_des
    {
        /// <summary>
        /// 悬赏任务展示表
        /// </summary>
        public const string TB_NAME = "wanted_des";

        /// <summary>
        /// id
        /// </summary>
        public int id;
        /// <summary>
        /// 悬赏任务名
        /// </summary>
        public string name;
        /// <summary>
        /// 悬赏任务描述
        /// </summary>
        public string des;

        private List<string> keyList;

        /// <summary>
        /// The cached list matches the three fields in order.
        /// </summary>
        public List<string> GetKeyList()
        {
            if (this.keyList == null)
            {
                this.keyList = new List<string>();
                this.keyList.Add("id");
                this.keyList.Add("name");
                this.keyList.Add("des");
            }
            return this.keyList;
        }

        /// <summary>
        /// The column-name constants mirror the fields above.
        /// </summary>
        public class Properties
        {
            /// <summary>
            /// id
            /// </summary>
            public const string id = "id";
            /// <summary>
            /// 悬赏任务名
            /// </summary>
            public const string name = "name";
            /// <summary>
            /// 悬赏任务描述
            /// </summary>
            public const string des = "des";
        }
    }

    /// <summary>
    /// 突围目标奖励配置表
    /// </summary>
    public class wb_aim_reward
    {
        /// <summary>
        /// 突围目标奖励配置表
        /// </summary>
        public const string TB_NAME = "wb_aim_reward";

        /// <summary>
        /// 配置id
        /// </summary>
        public int id;
        /// <summary>
        /// 第一阶段总进度
        /// </summary>
        public int target;
        /// <summary>
        /// 奖励内容
        /// </summary>
        public string rewards;

        private List<string> keyList;

        /// <summary>
        /// The cached list matches the three fields in order.
        /// </summary>
        public List<string> GetKeyList()
        {
            if (this.keyList == null)
            {
                this.keyList = new List<string>();
                this.keyList.Add("id");
                this.keyList.Add("target");
                this.keyList.Add("rewards");
            }
            return this.keyList;
        }

        /// <summary>
        /// The column-name constants mirror the fields above.
        /// </summary>
        public class Properties
        {
            /// <summary>
            /// 配置id
            /// </summary>
            public const string id = "id";
            /// <summary>
            /// 第一阶段总进度
            /// </summary>
            public const string target = "target";
            /// <summary>
            /// 奖励内容
            /// </summary>
            public const string rewards = "rewards";
        }
    }

    /// <summary>
    /// 世界boss伤害排名奖励表
    /// </summary>
    public class wb_rank_reward
    {
        /// <summary>
        /// 世界boss伤害排名奖励表
        /// </summary>
        public const string TB_NAME = "wb_rank_reward";

        /// <summary>
        /// 最低排名
        /// </summary>
        public int min_rank;
        /// <summary>
        /// 最高排名
        /// </summary>
        public int max_rank;
        /// <summary>
        /// 奖励
        /// </summary>
        public string rewards;

        private List<string> keyList;

        /// <summary>
        /// min_rank is listed before max_rank, the same as the field order.
        /// </summary>
        public List<string> GetKeyList()
        {
            if (this.keyList == null)
            {
                this.keyList = new List<string>();
                this.keyList.Add("min_rank");
                this.keyList.Add("max_rank");
                this.keyList.Add("rewards");
            }
            return this.keyList;
        }

        /// <summary>
        /// The column-name constants mirror the fields above.
        /// </summary>
        public class Properties
        {
            /// <summary>
            /// 最低排名
            /// </summary>
            public const string min_rank = "min_rank";
            /// <summary>
            /// 最高排名
            /// </summary>
            public const string max_rank = "max_rank";
            /// <summary>
            /// 奖励
            /// </summary>
            public const string rewards = "rewards";
        }
    }

    /// <summary>
    /// 积分排名奖励
    /// </summary>
    public class week_reward
    {
        /// <summary>
        /// 积分排名奖励
        /// </summary>
        public const string TB_NAME = "week_reward";

        /// <summary>
        /// 最低排名
        /// </summary>
        public int min_rank;
        /// <summary>
        /// 最高排名
        /// </summary>
        public int max_rank;
        /// <summary>
        /// 本排名范围奖励
        /// </summary>
        public string rewards;

        private List<string> keyList;

        /// <summary>
        /// min_rank is listed before max_rank, the same as the field order.
        /// </summary>
        public List<string> GetKeyList()
        {
            if (this.keyList == null)
            {
                this.keyList = new List<string>();
                this.keyList.Add("min_rank");
                this.keyList.Add("max_rank");
                this.keyList.Add("rewards");
            }
            return this.keyList;
        }

        /// <summary>
        /// The column-name constants mirror the fields above.
        /// </summary>
        public class Properties
        {
            /// <summary>
            /// 最低排名
            /// </summary>
            public const string min_rank = "min_rank";
            /// <summary>
            /// 最高排名
            /// </summary>
            public const string max_rank = "max_rank";
            /// <summary>
            /// 本排名范围奖励
            /// </summary>
            public const string rewards = "rewards";
        }
    }

    /// <summary>
    /// 世界boss时间配置表
    /// </summary>
    public class world_boss
    {
        /// <summary>
        /// 世界boss时间配置表
        /// </summary>
        public const string TB_NAME = "world_boss";

        /// <summary>
        /// 配置id
        /// </summary>
        public int id;
        /// <summary>
        /// 世界boss开启时间戳
        /// 本表仅用于boss时间可以动态调整及测试需求，玩法采用新增世界boss配置表。
        /// 单次开启时间（给个例子）
        /// 2015,8,12,13,50
        /// 2015,8,12,14,0
        /// 每天开启时间（给个例子）
        /// 19,00
        /// 整点开启
        /// *,0
        /// 整点开启
        /// *,00
        /// 时间为开启描述时间，最长时间为持续时长
        /// </summary>
        public string open;
        /// <summary>
        /// 世界boss开启前播报时间，仅小时
        /// </summary>
        public int open_prompt;
        /// <summary>
        /// 2016-9-8需求改了，世界世界前40分钟公告一次
        /// 世界boss开启前较long时间公告
        /// 小时,分钟,秒
        /// </summary>
        public string open_message_time;
        /// <summary>
        /// 世界boss存在时间 单位秒
        /// </summary>
        public int last;
        /// <summary>
        /// 玩家死亡后重新开始战斗的时间间隔 格式：秒
        /// </summary>
        public string relive_cd;
        /// <summary>
        /// 玩家挑战世界BOSS的人数上限（达到上限后，再次开启挑战，显示已经不在接受挑战）
        /// </summary>
        public int num_people;
        /// <summary>
        /// 玩家每局战斗后继续挑战的惩罚参数 参与人数：惩罚参数
        /// 该奖励是追加个人增加40ap的惩罚，这里是统一惩罚处理
        /// </summary>
        public int punishment;
        /// <summary>
        /// 挑战地图，填写地图的id
        /// </summary>
        public string map_id;
        /// <summary>
        /// 世界boss的id，从Monster.xls里面找 填写monster的id
        /// </summary>
        public int boss_id;
        /// <summary>
        /// 世界boss的技能中，触发后会发出时间范围播报的技能 (305-10020:4),(305-11020:4)
        /// </summary>
        public string boss_skill;

        private List<string> keyList;

        /// <summary>
        /// The cached list matches the eleven fields in order.
        /// </summary>
        public List<string> GetKeyList()
        {
            if (this.keyList == null)
            {
                this.keyList = new List<string>();
                this.keyList.Add("id");
                this.keyList.Add("open");
                this.keyList.Add("open_prompt");
                this.keyList.Add("open_message_time");
                this.keyList.Add("last");
                this.keyList.Add("relive_cd");
                this.keyList.Add("num_people");
                this.keyList.Add("punishment");
                this.keyList.Add("map_id");
                this.keyList.Add("boss_id");
                this.keyList.Add("boss_skill");
            }
            return this.keyList;
        }

        /// <summary>
        /// The column-name constants mirror the fields above.
        /// </summary>
        public class Properties
        {
            /// <summary>
            /// 配置id
            /// </summary>
            public const string id = "id";
            /// <summary>
            /// 世界boss开启时间戳
            /// 本表仅用于boss时间可以动态调整及测试需求，玩法采用新增世界boss配置表。
            /// 单次开启时间（给个例子）
            /// 2015,8,12,13,50
            /// 2015,8,12,14,0
            /// 每天开启时间（给个例子）
            /// 19,00
            /// 整点开启
            /// *,0
            /// 整点开启
            /// *,00
            /// 时间为开启描述时间，最长时间为持续时长
            /// </summary>
            public const string open = "open";
            /// <summary>
            /// 世界boss开启前播报时间，仅小时
            /// </summary>
            public const string open_prompt = "open_prompt";
            /// <summary>
            /// 2016-9-8需求改了，世界世界前40分钟公告一次
            /// 世界boss开启前较long时间公告
            /// 小时,分钟,秒
            /// </summary>
            public const string open_message_time = "open_message_time";
            /// <summary>
            /// 世界boss存在时间 单位秒
            /// </summary>
            public const string last = "last";
            /// <summary>
            /// 玩家死亡后重新开始战斗的时间间隔 格式：秒
            /// </summary>
            public const string relive_cd = "relive_cd";
            /// <summary>
            /// 玩家挑战世界BOSS的人数上限（达到上限后，再次开启挑战，显示已经不在接受挑战）
            /// </summary>
            public const string num_people = "num_people";
            /// <summary>
            /// 玩家每局战斗后继续挑战的惩罚参数 参与人数：惩罚参数
            /// 该奖励是追加个人增加40ap的惩罚，这里是统一惩罚处理
            /// </summary>
            public const string punishment = "punishment";
            /// <summary>
            /// 挑战地图，填写地图的id
            /// </summary>
            public const string map_id = "map_id";
            /// <summary>
            /// 世界boss的id，从Monster.xls里面找 填写monster的id
            /// </summary>
            public const string boss_id = "boss_id";
            /// <summary>
            /// 世界boss的技能中，触发后会发出时间范围播报的技能 (305-10020:4),(305-11020:4)
            /// </summary>
            public const string boss_skill = "boss_skill";
        }
    }

    /// <summary>
    /// 世界boss新刷新逻辑时间配置表
    /// </summary>
    public class world_boss_new
    {
        /// <summary>
        /// 世界boss新刷新逻辑时间配置表
        /// </summary>
        public const string TB_NAME = "world_boss_new";

        /// <summary>
        /// 配置id
        /// </summary>
        public int id;
        /// <summary>
        /// 世界boss开启时间,（1,8,19,11,20,00）（一、二、五、十1000，19:20，大概是刷新前10分钟，有个世界boss出生提醒）
        /// </summary>
        public string open;
        /// <summary>
        /// 挑战地图，填写地图的id
        /// </summary>
        public int map_id;
        /// <summary>
        /// 世界boss的id，从Monster.xls里面找 填写monster的id
        /// </summary>
        public int boss_id;
        /// <summary>
        /// 世界boss的技能中，触发后会发出时间范围播报的技能 (305-10020:4),(305-11020:4)
        /// </summary>
        public string boss_skill;

        private List<string> keyList;

        /// <summary>
        /// map_id is an int here, unlike the string map_id in world_boss.
        /// </summary>
        public List<string> GetKeyList()
        {
            if (this.keyList == null)
            {
                this.keyList = new List<string>();
                this.keyList.Add("id");
                this.keyList.Add("open");
                this.keyList.Add("map_id");
                this.keyList.Add("boss_id");
                this.keyList.Add("boss_skill");
            }
            return this.keyList;
        }

        /// <summary>
        /// The column-name constants mirror the fields above.
        /// </summary>
        public class Properties
        {
            /// <summary>
            /// 配置id
            /// </summary>
            public const string id = "id";
            /// <summary>
            /// 世界boss开启时间,（1,8,19,11,20,00）（一、二、五、十1000，19:20，大概是刷新前10分钟，有个世界boss出生提醒）
            /// </summary>
            public const string open = "open";
            /// <summary>
            /// 挑战地图，填写地图的id
            /// </summary>
            public const string map_id = "map_id";
            /// <summary>
            /// 世界boss的id，从Monster.xls里面找 填写monster的id
            /// </summary>
            public const string boss_id = "boss_id";
            /// <summary>
            /// 世界boss的技能中，触发后会发出时间范围播报的技能 (305-10020:4),(305-11020:4)
            /// </summary>
            public const string boss_skill = "boss_skill";
        }
    }

    /// <summary>
    /// 黄道十二星座关卡表
    /// </summary>
    public class zodiac_12stars
    {
        /// <summary>
        /// 黄道十二星座关卡表
        /// </summary>
        public const string TB_NAME = "zodiac_12stars";

        /// <summary>
        /// 配置id
        /// </summary>
        public int id;
        /// <summary>
        /// 普通怪地图
        /// </summary>
        public string map_monster;
        /// <summary>
        /// 怪物id
        /// </summary>
        public string id_monster;
        /// <summary>
        /// boss地图
        /// </summary>
        public string map_boss;
        /// <summary>
        /// bossid
        /// </summary>
        public int id_boss;
        /// <summary>
        /// 技能是否积攒怒气
        /// </summary>
        public string skill_boss;

        private List<string> keyList;

        /// <summary>
        /// The cached list matches the six fields in order.
        /// </summary>
        public List<string> GetKeyList()
        {
            if (this.keyList == null)
            {
                this.keyList = new List<string>();
                this.keyList.Add("id");
                this.keyList.Add("map_monster");
                this.keyList.Add("id_monster");
                this.keyList.Add("map_boss");
                this.keyList.Add("id_boss");
                this.keyList.Add("skill_boss");
            }
            return this.keyList;
        }

        /// <summary>
        /// The column-name constants mirror the fields above.
        /// </summary>
        public class Properties
        {
            /// <summary>
            /// 配置id
            /// </summary>
            public const string id = "id";
            /// <summary>
            /// 普通怪地图
            /// </summary>
            public const string map_monster = "map_monster";
            /// <summary>
            /// 怪物id
            /// </summary>
            public const string id_monster = "id_monster";
            /// <summary>
            /// boss地图
            /// </summary>
            public const string map_boss = "map_boss";
            /// <summary>
            /// bossid
            /// </summary>
            public const string id_boss = "id_boss";
            /// <summary>
            /// 技能是否积攒怒气
            /// </summary>
            public const string skill_boss = "skill_boss";
        }
    }

    /// <summary>
    /// 黄道十二星座宝箱刷新表
    /// </summary>
    public class zodiac_boxrefresh
    {
        /// <summary>
        /// 黄道十二星座宝箱刷新表
        /// </summary>
        public const string TB_NAME = "zodiac_boxrefresh";

        /// <summary>
        /// 第几次积攒怒气（大概值）
        /// </summary>
        public int refresh_time;
        /// <summary>
        /// 消耗钻石数
        /// </summary>
        public int diamond_num;

        private List<string> keyList;

        public List<string> GetKeyList()
        {
            // The cached list matches the two fields in order.
            if (this.keyList == null)
            {
                this.keyList = new List<string>();
                this.keyList.Add("refresh_time");
                this.keyList.Add("diamond_num");
            }
            return this.keyList;
        }

        /// <summary>
        /// The column-name constants mirror the fields above.
        /// </summary>
        public class Properties
        {
            /// <summary>
            /// 第几次积攒怒气（大概值）
            /// </summary>
            public const string refresh_time = "refresh_time";
            /// <summary>
            /// 消耗钻石数
            /// </summary>
            public const string diamond_num = "diamond_num";
        }
    }

    /// <summary>
    /// 黄道十二星座活动规则表
    /// </summary>
    public class zodiac_order
    {
        /// <summary>
        /// 黄道十二星座活动规则表
        /// </summary>
        public const string TB_NAME = "zodiac_order";

        /// <summary>
        /// id唯一
        /// </summary>
        public int id;
        /// <summary>
        /// kill_room静默状态或试炼副本杀死怪物时总积分(770-7773020:1)
        /// </summary>
        public string basicpoint_monster;
        /// <summary>
        /// kill_room静默状态或试炼副本杀死boss时总积分
        /// </summary>
        public string basicpoint_boss;
        /// <summary>
        /// 复仇请求积分要求（需求xxx）
        /// </summary>
        public string review_req;
        /// <summary>
        /// 隐藏宝箱遇见次数上限
        /// </summary>
        public int hiddenbox_limittimes;

        private List<string> keyList;

        public List<string> GetKeyList()
        {
            // The cached list matches the five fields in order.
            if (this.keyList == null)
            {
                this.keyList = new List<string>();
                this.keyList.Add("id");
                this.keyList.Add("basicpoint_monster");
                this.keyList.Add("basicpoint_boss");
                this.keyList.Add("review_req");
                this.keyList.Add("hiddenbox_limittimes");
            }
            return this.keyList;
        }

        /// <summary>
        /// The column-name constants mirror the fields above.
        /// </summary>
        public class Properties
        {
            /// <summary>
            /// id唯一
            /// </summary>
            public const string id = "id";
            /// <summary>
            /// kill_room静默状态或试炼副本杀死怪物时总积分(770-7773020:1)
            /// </summary>
            public const string basicpoint_monster = "basicpoint_monster";
            /// <summary>
            /// kill_room静默状态或试炼副本杀死boss时总积分
            /// </summary>
            public const string basicpoint_boss = "basicpoint_boss";
            /// <summary>
            /// 复仇请求积分要求（需求xxx）
            /// </summary>
            public const string review_req = "review_req";
            /// <summary>
            /// 隐藏宝箱遇见次数上限
            /// </summary>
            public const string hiddenbox_limittimes = "hiddenbox_limittimes";
        }
    }

    /// <summary>
    /// 黄道十二星座积分奖励表
    /// </summary>
    public class zodiac_pointreward
    {
        /// <summary>
        /// 黄道十二星座积分奖励表
        /// </summary>
        public const string TB_NAME = "zodiac_pointreward";

        /// <summary>
        /// id
        /// </summary>
        public int id;
        /// <summary>
        /// 积分数（由每个人积分决定）
        /// </summary>
        public int points;
        /// <summary>
        /// 奖励内容
        /// </summary>
        public string reward;

        private List<string> keyList;

        public List<string> GetKeyList()
        {
            // The cached list matches the three fields in order.
            if (this.keyList == null)
            {
                this.keyList = new List<string>();
                this.keyList.Add("id");
                this.keyList.Add("points");
                this.keyList.Add("reward");
            }
            return this.keyList;
        }

        /// <summary>
        /// The column-name constants mirror the fields above.
        /// </summary>
        public class Properties
        {
            /// <summary>
            /// id
            /// </summary>
            public const string id = "id";
            /// <summary>
            /// 积分数（由每个人积分决定）
            /// </summary>
            public const string points = "points";
            /// <summary>
            /// 奖励内容
            /// </summary>
            public const string reward = "reward";
        }
    }

    /// <summary>
    /// 黄道十二星座排行奖励表
    /// </summary>
    public class zodiac_rankreward
    {
        /// <summary>
        /// 黄道十二星座排行奖励表
        /// </summary>
        public const string TB_NAME = "zodiac_rankreward";

        /// <summary>
        /// 活动结束时排行榜排名最大值
        /// </summary>
        public int max_position;
        /// <summary>
        /// 活动结束时排行榜排名最小值
        /// </summary>
        public int min_position;
        /// <summary>
        /// 奖励
        /// </summary>
        public string reward;

        private List<string> keyList;

        public List<string> GetKeyList()
        {
            if (this.keyList == null)
            {
                // max_position is listed before min_position, the reverse of the other rank
                // tables.
                this.keyList = new List<string>();
                this.keyList.Add("max_position");
                this.keyList.Add("min_position");
                this.keyList.Add("reward");
            }
            return this.keyList;
        }

        /// <summary>
        /// The column-name constants mirror the fields above.
        /// </summary>
        public class Properties
        {
            /// <summary>
            /// 活动结束时排行榜排名最大值
            /// </summary>
            public const string max_position = "max_position";
            /// <summary>
            /// 活动结束时排行榜排名最小值
            /// </summary>
            public const string min_position = "min_position";
            /// <summary>
            /// 奖励
            /// </summary>
            public const string reward = "reward";
        }
    }
}
