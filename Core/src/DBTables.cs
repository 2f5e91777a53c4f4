/*
 * Provides plain row types for named data tables, with one nested class per table. Each class
 * pairs public fields with a TB_NAME constant equal to the class name. Each one exposes its column
 * names twice: GetKeyList builds a list of the field names in declaration order on first call and
 * keeps it on the instance, and a nested Properties class repeats the same names as compile-time
 * string constants. Nothing here loads, parses or checks values, so fields hold their defaults (0
 * for int, null for string) until other code fills them. Renaming or adding a column means editing
 * the field, its GetKeyList entry and its Properties constant together, because none is derived
 * from another.
 */
using System.Collections.Generic;

public partial class DBTables
{
	
	//无参构造函数
	public DBTables () {
	}
	
	//实体对应的表名和列名
	public class Activity_time {
		/// <summary>
		/// TB_NAME equals the class name exactly, as it does in all 27 nested table classes here;
		/// being const, its value is copied into code compiled against it.
		/// </summary>
		public const string TB_NAME = "Activity_time";
		public int id;  //ID
		public int func_type;  //功能类型
		public int type;  //时间类型
		/// <summary>
		/// Stays null until the first GetKeyList call on this instance. It is per instance, not
		/// static, so every row object builds and keeps its own copy of the list.
		/// </summary>
		private List<string> keyList = null;
		//构造函数
		public Activity_time () {
		}
		/// <summary>
		/// Builds the list only while keyList is null, then returns that same List object on every
		/// later call, so a caller that adds or removes entries changes what later callers on this
		/// instance see.
		/// </summary>
		public List<string> GetKeyList () {
			// The null check is the only guard; after the first call the Add calls below never run
			// again for this instance.
			if (keyList == null) {
				keyList = new List<string>();
				// These literals are typed separately from the Properties constants below, so
				// renaming a column must change both to keep them equal.
				keyList.Add ("id");
				keyList.Add ("func_type");
				keyList.Add ("type");
			}
		    return keyList;
		}
		/// <summary>
		/// Holds one string constant per field, each equal to that field's own name, and has no
		/// instance state; for example, Activity_time.Properties.func_type yields "func_type".
		/// </summary>
		public class Properties
		{
			public const string id = "id";
			public const string func_type = "func_type";
			public const string type = "type";
		}
	}
	/// <summary>
	/// Twenty-one columns, all int except DamageFont; the first column is DamageBoardTypeID rather
	/// than id.
	/// </summary>
	public class DamageBoard {
		public const string TB_NAME = "DamageBoard";
		public int DamageBoardTypeID;  //伤害类型
		/// <summary>
		/// The only string field in this row, so it defaults to null while every other field
		/// defaults to 0.
		/// </summary>
		public string DamageFont;  //伤害字体
		public int OriginX;  //初始位置X
		public int OriginY;  //初始位置Y
		public int VelocityX;  //x初速度
		public int deviationX;  //X偏移
		public int AccelerationX;  //x加速度
		public int VelocityY;  //y初速度
		public int AccelerationY;  //y加速度
		public int ShowTime;  //显示时间
		public int FadeTime;  //缩小消失时间
		public int ScaleMinusTime;  //缩小持续时间
		public int TextSize;  //缩放基础大小点阵
		public int ScalePlusTime;  //放大持续时间
		public int TextSizeMax;  //1.5期间大小差
		public int SizeMaxTime;  //1.5期间最大持续时间
		public int TextSizeOver;  //1.2期间大小差
		public int ScaleDelayTime;  //伤害数字缩放的延迟时间
		public int MaxNum;  //字符生成最大数量
		public int appearCd;  //显示间隔
		public int spacing;  //字符间距
		/// <summary>
		/// Built lazily like the other lists; at 21 names it is the third longest here, after NPC
		/// (26) and Equip (22).
		/// </summary>
		private List<string> keyList = null;
		//构造函数
		public DamageBoard () {
		}
		/// <summary>
		/// Yields 21 names matching the 21 public fields one for one and in declaration order; the
		/// private keyList itself is not listed.
		/// </summary>
		public List<string> GetKeyList () {
			if (keyList == null) {
				keyList = new List<string>();
				keyList.Add ("DamageBoardTypeID");
				keyList.Add ("DamageFont");
				keyList.Add ("OriginX");
				keyList.Add ("OriginY");
				keyList.Add ("VelocityX");
				keyList.Add ("deviationX");
				keyList.Add ("AccelerationX");
				keyList.Add ("VelocityY");
				keyList.Add ("AccelerationY");
				keyList.Add ("ShowTime");
				keyList.Add ("FadeTime");
				keyList.Add ("ScaleMinusTime");
				keyList.Add ("TextSize");
				keyList.Add ("ScalePlusTime");
				keyList.Add ("TextSizeMax");
				keyList.Add ("SizeMaxTime");
				keyList.Add ("TextSizeOver");
				keyList.Add ("ScaleDelayTime");
				keyList.Add ("MaxNum");
				keyList.Add ("appearCd");
				keyList.Add ("spacing");
			}
		    return keyList;
		}
		/// <summary>
		/// The constants reproduce the fields' mixed casing exactly, such as deviationX and
		/// appearCd beside OriginX.
		/// </summary>
		public class Properties
		{
			public const string DamageBoardTypeID = "DamageBoardTypeID";
			public const string DamageFont = "DamageFont";
			public const string OriginX = "OriginX";
			public const string OriginY = "OriginY";
			public const string VelocityX = "VelocityX";
			public const string deviationX = "deviationX";
			public const string AccelerationX = "AccelerationX";
			public const string VelocityY = "VelocityY";
			public const string AccelerationY = "AccelerationY";
			public const string ShowTime = "ShowTime";
			public const string FadeTime = "FadeTime";
			public const string ScaleMinusTime = "ScaleMinusTime";
			public const string TextSize = "TextSize";
			public const string ScalePlusTime = "ScalePlusTime";
			public const string TextSizeMax = "TextSizeMax";
			public const string SizeMaxTime = "SizeMaxTime";
			public const string TextSizeOver = "TextSizeOver";
			public const string ScaleDelayTime = "ScaleDelayTime";
			public const string MaxNum = "MaxNum";
			public const string appearCd = "appearCd";
			public const string spacing = "spacing";
		}
	}
	/// <summary>
	/// Four columns: id and recharge as ints, then reward and start_date as strings.
	/// </summary>
	public class DayRecharge {
		public const string TB_NAME = "DayRecharge";
		public int id;  //ID
		public int recharge;  //充值金额
		public string reward;  //奖励
		/// <summary>
		/// start_date is kept as text; nothing here turns it into a date, so any conversion happens
		/// outside this class.
		/// </summary>
		public string start_date;  //开始日期
		private List<string> keyList = null;
		//构造函数
		public DayRecharge () {
		}
		/// <summary>
		/// Four names in field order: id, recharge, reward, start_date.
		/// </summary>
		public List<string> GetKeyList () {
			if (keyList == null) {
				keyList = new List<string>();
				keyList.Add ("id");
				keyList.Add ("recharge");
				keyList.Add ("reward");
				keyList.Add ("start_date");
			}
		    return keyList;
		}
		public class Properties
		{
			public const string id = "id";
			public const string recharge = "recharge";
			public const string reward = "reward";
			public const string start_date = "start_date";
		}
	}
	/// <summary>
	/// Field layout, key list and Properties are identical to Deposit_IOS, and only TB_NAME
	/// differs, so a column change made to one leaves the other as it was unless it is edited too.
	/// </summary>
	public class Deposit_Android {
		public const string TB_NAME = "Deposit_Android";
		public int id;  //ID
		public int site;  //展示位置
		public string icon;  //图标
		public int price;  //单价
		public int diamond_basic;  //基础钻石数
		public int diamond_more_1st;  //首充钻石数
		public int tag_1st;  //首充标签
		public int diamond_more_common;  //常规钻石数
		public int tag_common;  //常规标签
		private List<string> keyList = null;
		//构造函数
		public Deposit_Android () {
		}
		/// <summary>
		/// Nine names, from id through tag_common, in field order.
		/// </summary>
		public List<string> GetKeyList () {
			if (keyList == null) {
				keyList = new List<string>();
				keyList.Add ("id");
				keyList.Add ("site");
				keyList.Add ("icon");
				keyList.Add ("price");
				keyList.Add ("diamond_basic");
				keyList.Add ("diamond_more_1st");
				keyList.Add ("tag_1st");
				keyList.Add ("diamond_more_common");
				keyList.Add ("tag_common");
			}
		    return keyList;
		}
		/// <summary>
		/// Holds the same nine constants as Deposit_IOS.Properties; because the values are equal
		/// const strings, either set names the same columns.
		/// </summary>
		public class Properties
		{
			public const string id = "id";
			public const string site = "site";
			public const string icon = "icon";
			public const string price = "price";
			public const string diamond_basic = "diamond_basic";
			public const string diamond_more_1st = "diamond_more_1st";
			public const string tag_1st = "tag_1st";
			public const string diamond_more_common = "diamond_more_common";
			public const string tag_common = "tag_common";
		}
	}
	/// <summary>
	/// Mirrors Deposit_Android with TB_NAME set to Deposit_IOS; the nine columns appear in the same
	/// order in both key lists.
	/// </summary>
	public class Deposit_IOS {
		public const string TB_NAME = "Deposit_IOS";
		public int id;  //ID
		public int site;  //展示位置
		/// <summary>
		/// icon is the only string column in this row; the other eight are ints.
		/// </summary>
		public string icon;  //图标
		public int price;  //单价
		public int diamond_basic;  //基础钻石数
		public int diamond_more_1st;  //首充钻石数
		public int tag_1st;  //首充标签
		public int diamond_more_common;  //常规钻石数
		public int tag_common;  //常规标签
		private List<string> keyList = null;
		//构造函数
		public Deposit_IOS () {
		}
		public List<string> GetKeyList () {
			if (keyList == null) {
				keyList = new List<string>();
				keyList.Add ("id");
				keyList.Add ("site");
				keyList.Add ("icon");
				keyList.Add ("price");
				keyList.Add ("diamond_basic");
				keyList.Add ("diamond_more_1st");
				keyList.Add ("tag_1st");
				keyList.Add ("diamond_more_common");
				keyList.Add ("tag_common");
			}
		    return keyList;
		}
		public class Properties
		{
			public const string id = "id";
			public const string site = "site";
			public const string icon = "icon";
			public const string price = "price";
			public const string diamond_basic = "diamond_basic";
			public const string diamond_more_1st = "diamond_more_1st";
			public const string tag_1st = "tag_1st";
			public const string diamond_more_common = "diamond_more_common";
			public const string tag_common = "tag_common";
		}
	}
	/// <summary>
	/// Has the same eleven columns, types and order as Monster_AI_chain; condition and action are
	/// strings and the rest are ints.
	/// </summary>
	public class Ele_AI_Pvp_chain {
		public const string TB_NAME = "Ele_AI_Pvp_chain";
		public int id; //ID
		public int order_id;  //次序
		public int symbol;  //逻辑符号
		public int times;  //次数
		public int cool_down;  //冷却回合
		public int target;  //目标
		public string condition;  //进入条件
		/// <summary>
		/// The two range columns are independent ints, and this class keeps whatever values are
		/// assigned, including a range_min above range_max.
		/// </summary>
		public int range_min;  //距离参数1
		public int range_max;  //距离参数2
		public int change;  //变化参数
		public string action;  //行动
		private List<string> keyList = null;
		//构造函数
		public Ele_AI_Pvp_chain () {
		}
		/// <summary>
		/// Eleven names; condition sits between target and range_min, matching its field position.
		/// </summary>
		public List<string> GetKeyList () {
			if (keyList == null) {
				keyList = new List<string>();
				keyList.Add ("id");
				keyList.Add ("order_id");
				keyList.Add ("symbol");
				keyList.Add ("times");
				keyList.Add ("cool_down");
				keyList.Add ("target");
				keyList.Add ("condition");
				keyList.Add ("range_min");
				keyList.Add ("range_max");
				keyList.Add ("change");
				keyList.Add ("action");
			}
		    return keyList;
		}
		/// <summary>
		/// The constants keep the fields' snake_case, so Properties.cool_down equals "cool_down".
		/// </summary>
		public class Properties
		{
			public const string id = "id";
			public const string order_id = "order_id";
			public const string symbol = "symbol";
			public const string times = "times";
			public const string cool_down = "cool_down";
			public const string target = "target";
			public const string condition = "condition";
			public const string range_min = "range_min";
			public const string range_max = "range_max";
			public const string change = "change";
			public const string action = "action";
		}
	}
	/// <summary>
	/// Five columns where value1 is a string and way1 is an int, so the value travels as text and
	/// any numeric reading of it happens outside.
	/// </summary>
	public class Ele_peizi {
		public const string TB_NAME = "Ele_peizi";
		public int id;  //编号
		public string name1;  //配置1名称
		public string des1;  //描述1
		public string value1;  //数值1
		public int way1;  //数值1方式
		private List<string> keyList = null;
		//构造函数
		public Ele_peizi () {
		}
		public List<string> GetKeyList () {
			if (keyList == null) {
				keyList = new List<string>();
				keyList.Add ("id");
				keyList.Add ("name1");
				keyList.Add ("des1");
				keyList.Add ("value1");
				keyList.Add ("way1");
			}
		    return keyList;
		}
		public class Properties
		{
			public const string id = "id";
			public const string name1 = "name1";
			public const string des1 = "des1";
			public const string value1 = "value1";
			public const string way1 = "way1";
		}
	}
	/// <summary>
	/// Six columns: value_1 and value_9 are strings, while ele1, eleskill1 and eleskill2 are ints;
	/// the suffixes jump from 1 to 9 and the names are used as they stand.
	/// </summary>
	public class Ele_reward {
		public const string TB_NAME = "Ele_reward";
		public int id;  //ID
		public string value_1;  //友情点
		public string value_9;  //钻石
		public int ele1;  //和非挡路元素相遇
		public int eleskill1;  //学习神格1次
		public int eleskill2;  //学习神格2次
		private List<string> keyList = null;
		//构造函数
		public Ele_reward () {
		}
		public List<string> GetKeyList () {
			if (keyList == null) {
				keyList = new List<string>();
				keyList.Add ("id");
				keyList.Add ("value_1");
				keyList.Add ("value_9");
				keyList.Add ("ele1");
				keyList.Add ("eleskill1");
				keyList.Add ("eleskill2");
			}
		    return keyList;
		}
		public class Properties
		{
			public const string id = "id";
			public const string value_1 = "value_1";
			public const string value_9 = "value_9";
			public const string ele1 = "ele1";
			public const string eleskill1 = "eleskill1";
			public const string eleskill2 = "eleskill2";
		}
	}
	/// <summary>
	/// Has the same six columns, types and order as Monster_AI, with ai_id the only string.
	/// </summary>
	public class Elemental_AIPvp {
		public const string TB_NAME = "Elemental_AIPvp";
		public int id;  //ID
		public int max_lv;  //最高等级
		public int vision;  //视野宽度
		public int field;  //领域宽度
		public int atk_range;  //攻击范围
		/// <summary>
		/// ai_id is a string while id is an int; any splitting or parsing of it happens outside
		/// this class.
		/// </summary>
		public string ai_id;  //AI组合ID
		private List<string> keyList = null;
		//构造函数
		public Elemental_AIPvp () {
		}
		public List<string> GetKeyList () {
			if (keyList == null) {
				keyList = new List<string>();
				keyList.Add ("id");
				keyList.Add ("max_lv");
				keyList.Add ("vision");
				keyList.Add ("field");
				keyList.Add ("atk_range");
				keyList.Add ("ai_id");
			}
		    return keyList;
		}
		public class Properties
		{
			public const string id = "id";
			public const string max_lv = "max_lv";
			public const string vision = "vision";
			public const string field = "field";
			public const string atk_range = "atk_range";
			public const string ai_id = "ai_id";
		}
	}
	/// <summary>
	/// Twenty-two columns: fourteen ints plus eight strings, namely name, icon, skill, primarys,
	/// the three secondry_group texts and drop_effect.
	/// </summary>
	public class Equip {
		public const string TB_NAME = "Equip";
		public int id;  //道具ID
		public string name;  //道具名称
		public string icon;  //道具ICON
		public int equip_type;  //道具分类
		public int rank;  //阶品
		public int quality;  //品质
		public int profession;  //职业限制
		public int require_lv;  //需求等级
		public int sort;  //装备部位类型
		public string skill;  //装备附加技能
		public string primarys;  //装备系基础属性
		/// <summary>
		/// Each secondry_group count is an int declared just before its text column, and the key
		/// list keeps that pairing: 1_num, 1, 2_num, 2, 3_num, 3.
		/// </summary>
		public int secondry_group1_num;  //强化属性条数
		public string secondry_group1;  //强化属性1
		public int secondry_group2_num;  //随机属性条数1
		public string secondry_group2;  //随机属性2
		public int secondry_group3_num;  //随机属性条数2
		public string secondry_group3;  //随机属性3
		public int is_suit;  //套装标记
		public int holes;  //宝石孔
		public int sell_price;  //出售价格
		public int drop_model;  //掉落模型
		public string drop_effect;  //掉落特效
		private List<string> keyList = null;
		//构造函数
		public Equip () {
		}
		/// <summary>
		/// Returns 22 names. The spelling secondry is shared by the fields, this list and
		/// Properties, so all three must change together if it changes.
		/// </summary>
		public List<string> GetKeyList () {
			if (keyList == null) {
				keyList = new List<string>();
				keyList.Add ("id");
				keyList.Add ("name");
				keyList.Add ("icon");
				keyList.Add ("equip_type");
				keyList.Add ("rank");
				keyList.Add ("quality");
				keyList.Add ("profession");
				keyList.Add ("require_lv");
				keyList.Add ("sort");
				keyList.Add ("skill");
				keyList.Add ("primarys");
				keyList.Add ("secondry_group1_num");
				keyList.Add ("secondry_group1");
				keyList.Add ("secondry_group2_num");
				keyList.Add ("secondry_group2");
				keyList.Add ("secondry_group3_num");
				keyList.Add ("secondry_group3");
				keyList.Add ("is_suit");
				keyList.Add ("holes");
				keyList.Add ("sell_price");
				keyList.Add ("drop_model");
				keyList.Add ("drop_effect");
			}
		    return keyList;
		}
		/// <summary>
		/// One constant per field, twenty-two in all, so callers can name columns without retyping
		/// the literals used in GetKeyList.
		/// </summary>
		public class Properties
		{
			public const string id = "id";
			public const string name = "name";
			public const string icon = "icon";
			public const string equip_type = "equip_type";
			public const string rank = "rank";
			public const string quality = "quality";
			public const string profession = "profession";
			public const string require_lv = "require_lv";
			public const string sort = "sort";
			public const string skill = "skill";
			public const string primarys = "primarys";
			public const string secondry_group1_num = "secondry_group1_num";
			public const string secondry_group1 = "secondry_group1";
			public const string secondry_group2_num = "secondry_group2_num";
			public const string secondry_group2 = "secondry_group2";
			public const string secondry_group3_num = "secondry_group3_num";
			public const string secondry_group3 = "secondry_group3";
			public const string is_suit = "is_suit";
			public const string holes = "holes";
			public const string sell_price = "sell_price";
			public const string drop_model = "drop_model";
			public const string drop_effect = "drop_effect";
		}
	}
	/// <summary>
	/// Twelve columns; each itemN is an int, while every itemN_num and cost_money are strings, so
	/// quantities arrive here as text.
	/// </summary>
	public class EquipBaptize {
		public const string TB_NAME = "EquipBaptize";
		public int id;  //ID
		public int equip_type;  //装备类型
		public int rank;  //装备阶级
		public int item1;  //消耗道具1
		public string item1_num;  //道具1数量
		public int item2;  //消耗道具2
		public string item2_num;  //道具2数量
		public int item3;  //消耗道具3
		public string item3_num;  //道具3数量
		public int item4;  //消耗道具4
		public string item4_num;  //道具4数量
		public string cost_money;  //消耗金币
		private List<string> keyList = null;
		//构造函数
		public EquipBaptize () {
		}
		/// <summary>
		/// Names alternate between an item and its count, from item1, item1_num up to item4,
		/// item4_num, with cost_money last.
		/// </summary>
		public List<string> GetKeyList () {
			if (keyList == null) {
				keyList = new List<string>();
				keyList.Add ("id");
				keyList.Add ("equip_type");
				keyList.Add ("rank");
				keyList.Add ("item1");
				keyList.Add ("item1_num");
				keyList.Add ("item2");
				keyList.Add ("item2_num");
				keyList.Add ("item3");
				keyList.Add ("item3_num");
				keyList.Add ("item4");
				keyList.Add ("item4_num");
				keyList.Add ("cost_money");
			}
		    return keyList;
		}
		public class Properties
		{
			public const string id = "id";
			public const string equip_type = "equip_type";
			public const string rank = "rank";
			public const string item1 = "item1";
			public const string item1_num = "item1_num";
			public const string item2 = "item2";
			public const string item2_num = "item2_num";
			public const string item3 = "item3";
			public const string item3_num = "item3_num";
			public const string item4 = "item4";
			public const string item4_num = "item4_num";
			public const string cost_money = "cost_money";
		}
	}
	/// <summary>
	/// Nineteen columns. pro1 to pro3 and item1 to item3 are ints, while their _grow and _num
	/// partners, equipStrengthen_Lv and cost_money are strings.
	/// </summary>
	public class EquipStar {
		public const string TB_NAME = "EquipStar";
		public int id;  //编号
		public int profession;  //职业类型
		public int equip_type;  //装备类型
		public int sort;  //装备部位类型
		public int role_lv;  //需求角色等级
		public int pro1;  //星级属性1ID
		public string pro1_grow;  //属性1升级增加值
		public int pro2;  //星级属性2
		public string pro2_grow;  //属性2升级增加值
		public int pro3;  //星级属性3
		public string pro3_grow;  //属性3升级增加值
		/// <summary>
		/// equipStrengthen_Lv keeps its capital S and L in the field, the key list and the constant
		/// alike.
		/// </summary>
		public string equipStrengthen_Lv;  //装备升星需求强化等级
		public string cost_money;  //升级消耗金币
		public int item1;  //升级道具1
		public string item1_num;  //道具1数量
		public int item2;  //升级道具2
		public string item2_num;  //道具2数量
		public int item3;  //升级道具3
		public string item3_num;  //道具3数量
		private List<string> keyList = null;
		//构造函数
		public EquipStar () {
		}
		/// <summary>
		/// Keys follow field order, so cost_money comes before the item columns here, unlike
		/// EquipBaptize, where it comes last.
		/// </summary>
		public List<string> GetKeyList () {
			if (keyList == null) {
				keyList = new List<string>();
				keyList.Add ("id");
				keyList.Add ("profession");
				keyList.Add ("equip_type");
				keyList.Add ("sort");
				keyList.Add ("role_lv");
				keyList.Add ("pro1");
				keyList.Add ("pro1_grow");
				keyList.Add ("pro2");
				keyList.Add ("pro2_grow");
				keyList.Add ("pro3");
				keyList.Add ("pro3_grow");
				keyList.Add ("equipStrengthen_Lv");
				keyList.Add ("cost_money");
				keyList.Add ("item1");
				keyList.Add ("item1_num");
				keyList.Add ("item2");
				keyList.Add ("item2_num");
				keyList.Add ("item3");
				keyList.Add ("item3_num");
			}
		    return keyList;
		}
		public class Properties
		{
			public const string id = "id";
			public const string profession = "profession";
			public const string equip_type = "equip_type";
			public const string sort = "sort";
			public const string role_lv = "role_lv";
			public const string pro1 = "pro1";
			public const string pro1_grow = "pro1_grow";
			public const string pro2 = "pro2";
			public const string pro2_grow = "pro2_grow";
			public const string pro3 = "pro3";
			public const string pro3_grow = "pro3_grow";
			public const string equipStrengthen_Lv = "equipStrengthen_Lv";
			public const string cost_money = "cost_money";
			public const string item1 = "item1";
			public const string item1_num = "item1_num";
			public const string item2 = "item2";
			public const string item2_num = "item2_num";
			public const string item3 = "item3";
			public const string item3_num = "item3_num";
		}
	}
	/// <summary>
	/// Three int columns, keyed first by star rather than id.
	/// </summary>
	public class EquipStar_pro {
		public const string TB_NAME = "EquipStar_pro";
		public int star;  //星级ID
		/// <summary>
		/// Per the field comments, the two rates use different scales: thousandths for successRatio
		/// and ten-thousandths for rewardPro. A stored 500 would therefore read as 50% in the first
		/// and 5% in the second.
		/// </summary>
		public int successRatio;  //成功概率(千分比)
		public int rewardPro;  //奖励属性成功概率(万分比)
		private List<string> keyList = null;
		//构造函数
		public EquipStar_pro () {
		}
		public List<string> GetKeyList () {
			if (keyList == null) {
				keyList = new List<string>();
				keyList.Add ("star");
				keyList.Add ("successRatio");
				keyList.Add ("rewardPro");
			}
		    return keyList;
		}
		public class Properties
		{
			public const string star = "star";
			public const string successRatio = "successRatio";
			public const string rewardPro = "rewardPro";
		}
	}
	/// <summary>
	/// Nine columns; base_cost_money is an int while cost_money is a string, so the row holds both
	/// a numeric and a text cost column.
	/// </summary>
	public class EquipStrengthen {
		public const string TB_NAME = "EquipStrengthen";
		public int id;  //编号
		public int profession;  //职业类型
		public int equip_type;  //装备类型
		public int sort;  //装备部位类型
		public int role_lv;  //需求角色等级
		public int pro1;  //强化属性1ID
		public string pro1_grow;  //属性升级增加值
		public int base_cost_money;  //升级金币因数
		public string cost_money;  //升级消耗金币
		private List<string> keyList = null;
		//构造函数
		public EquipStrengthen () {
		}
		/// <summary>
		/// Nine names in field order, ending with base_cost_money and then cost_money.
		/// </summary>
		public List<string> GetKeyList () {
			if (keyList == null) {
				keyList = new List<string>();
				keyList.Add ("id");
				keyList.Add ("profession");
				keyList.Add ("equip_type");
				keyList.Add ("sort");
				keyList.Add ("role_lv");
				keyList.Add ("pro1");
				keyList.Add ("pro1_grow");
				keyList.Add ("base_cost_money");
				keyList.Add ("cost_money");
			}
		    return keyList;
		}
		public class Properties
		{
			public const string id = "id";
			public const string profession = "profession";
			public const string equip_type = "equip_type";
			public const string sort = "sort";
			public const string role_lv = "role_lv";
			public const string pro1 = "pro1";
			public const string pro1_grow = "pro1_grow";
			public const string base_cost_money = "base_cost_money";
			public const string cost_money = "cost_money";
		}
	}
	/// <summary>
	/// The smallest shape here: an int id and a string name, listed as two keys in that order.
	/// </summary>
	public class Equip_des {
		public const string TB_NAME = "Equip_des";
		public int id;  //ID
		public string name;  //名字
		private List<string> keyList = null;
		//构造函数
		public Equip_des () {
		}
		public List<string> GetKeyList () {
			if (keyList == null) {
				keyList = new List<string>();
				keyList.Add ("id");
				keyList.Add ("name");
			}
		    return keyList;
		}
		public class Properties
		{
			public const string id = "id";
			public const string name = "name";
		}
	}
	/// <summary>
	/// Thirteen columns, all int. Unlike in EquipBaptize and EquipStar, the item counts and
	/// cost_money are ints here, so code that moves values between these tables must convert
	/// between text and number.
	/// </summary>
	public class Forge_info {
		public const string TB_NAME = "Forge_info";
		public int equip_id;  //装备类型
		public int equip_level;  //装备阶级
		public int equip_info;  //装备部位
		public int profession;  //属性值类型
		public int info;  //上限值类型
		public int item1;  //道具1_id
		public int item1_num;  //道具1_num
		public int item2;  //道具2_id
		public int item2_num;  //道具2_num
		public int item3;  //道具3_id
		public int item3_num;  //道具3_num
		public int cost_money;  //花费金币
		public int equip1_id;  //装备1ID
		private List<string> keyList = null;
		//构造函数
		public Forge_info () {
		}
		/// <summary>
		/// The first key is equip_id, not id, and equip1_id is the last of the thirteen.
		/// </summary>
		public List<string> GetKeyList () {
			if (keyList == null) {
				keyList = new List<string>();
				keyList.Add ("equip_id");
				keyList.Add ("equip_level");
				keyList.Add ("equip_info");
				keyList.Add ("profession");
				keyList.Add ("info");
				keyList.Add ("item1");
				keyList.Add ("item1_num");
				keyList.Add ("item2");
				keyList.Add ("item2_num");
				keyList.Add ("item3");
				keyList.Add ("item3_num");
				keyList.Add ("cost_money");
				keyList.Add ("equip1_id");
			}
		    return keyList;
		}
		public class Properties
		{
			public const string equip_id = "equip_id";
			public const string equip_level = "equip_level";
			public const string equip_info = "equip_info";
			public const string profession = "profession";
			public const string info = "info";
			public const string item1 = "item1";
			public const string item1_num = "item1_num";
			public const string item2 = "item2";
			public const string item2_num = "item2_num";
			public const string item3 = "item3";
			public const string item3_num = "item3_num";
			public const string cost_money = "cost_money";
			public const string equip1_id = "equip1_id";
		}
	}
	/// <summary>
	/// Keyed first by the int rank, with award and day_award as strings.
	/// </summary>
	public class GVG_rankaward {
		public const string TB_NAME = "GVG_rankaward";
		public int rank;  //排名
		public string award;  //赛季结算奖励
		public string day_award;  //每日奖励
		private List<string> keyList = null;
		//构造函数
		public GVG_rankaward () {
		}
		public List<string> GetKeyList () {
			if (keyList == null) {
				keyList = new List<string>();
				keyList.Add ("rank");
				keyList.Add ("award");
				keyList.Add ("day_award");
			}
		    return keyList;
		}
		public class Properties
		{
			public const string rank = "rank";
			public const string award = "award";
			public const string day_award = "day_award";
		}
	}
	/// <summary>
	/// Two int columns after id, then growth_reward as a string; the four keys follow that order.
	/// </summary>
	public class GrowthReward {
		public const string TB_NAME = "GrowthReward";
		public int id;  //ID
		public int buy_price;  //购买价格
		public int imm_return;  //返还钻石数量
		public string growth_reward;  //成长基金发放内容
		private List<string> keyList = null;
		//构造函数
		public GrowthReward () {
		}
		public List<string> GetKeyList () {
			if (keyList == null) {
				keyList = new List<string>();
				keyList.Add ("id");
				keyList.Add ("buy_price");
				keyList.Add ("imm_return");
				keyList.Add ("growth_reward");
			}
		    return keyList;
		}
		public class Properties
		{
			public const string id = "id";
			public const string buy_price = "buy_price";
			public const string imm_return = "imm_return";
			public const string growth_reward = "growth_reward";
		}
	}
	/// <summary>
	/// Same layout as Elemental_AIPvp; vision, field and atk_range are plain ints with no unit or
	/// range enforced here.
	/// </summary>
	public class Monster_AI {
		public const string TB_NAME = "Monster_AI";
		public int id;  //ID
		public int max_lv;  //最高等级
		public int vision;  //视野宽度
		public int field;  //领域宽度
		public int atk_range;  //攻击范围
		public string ai_id;  //AI组合ID
		private List<string> keyList = null;
		//构造函数
		public Monster_AI () {
		}
		public List<string> GetKeyList () {
			if (keyList == null) {
				keyList = new List<string>();
				keyList.Add ("id");
				keyList.Add ("max_lv");
				keyList.Add ("vision");
				keyList.Add ("field");
				keyList.Add ("atk_range");
				keyList.Add ("ai_id");
			}
		    return keyList;
		}
		public class Properties
		{
			public const string id = "id";
			public const string max_lv = "max_lv";
			public const string vision = "vision";
			public const string field = "field";
			public const string atk_range = "atk_range";
			public const string ai_id = "ai_id";
		}
	}
	/// <summary>
	/// Eleven columns matching Ele_AI_Pvp_chain, but the two classes are separate, so a change to
	/// either layout is not reflected in the other.
	/// </summary>
	public class Monster_AI_chain {
		public const string TB_NAME = "Monster_AI_chain";
		public int id; //ID
		public int order_id;  //次序
		public int symbol;  //逻辑符号
		public int times;  //次数
		public int cool_down;  //冷却回合
		public int target;  //目标
		public string condition;  //进入条件
		public int range_min;  //距离参数1
		public int range_max;  //距离参数2
		public int change;  //变化参数
		public string action;  //行动
		private List<string> keyList = null;
		//构造函数
		public Monster_AI_chain () {
		}
		/// <summary>
		/// Order here decides list positions: id is index 0, order_id index 1 and action index 10.
		/// </summary>
		public List<string> GetKeyList () {
			if (keyList == null) {
				keyList = new List<string>();
				keyList.Add ("id");
				keyList.Add ("order_id");
				keyList.Add ("symbol");
				keyList.Add ("times");
				keyList.Add ("cool_down");
				keyList.Add ("target");
				keyList.Add ("condition");
				keyList.Add ("range_min");
				keyList.Add ("range_max");
				keyList.Add ("change");
				keyList.Add ("action");
			}
		    return keyList;
		}
		public class Properties
		{
			public const string id = "id";
			public const string order_id = "order_id";
			public const string symbol = "symbol";
			public const string times = "times";
			public const string cool_down = "cool_down";
			public const string target = "target";
			public const string condition = "condition";
			public const string range_min = "range_min";
			public const string range_max = "range_max";
			public const string change = "change";
			public const string action = "action";
		}
	}
	/// <summary>
	/// Like DayRecharge, but with start_time and end_time as strings and reward1 in place of
	/// reward, so the Properties constants of the two classes are not interchangeable.
	/// </summary>
	public class MultimeDayRecharge {
		public const string TB_NAME = "MultimeDayRecharge";
		public int id;  //ID
		public int multime_day_recharge;  //充值金额
		public string reward1;  //奖励
		public string start_time;  //开始日期
		public string end_time;  //结束日期
		private List<string> keyList = null;
		//构造函数
		public MultimeDayRecharge () {
		}
		public List<string> GetKeyList () {
			if (keyList == null) {
				keyList = new List<string>();
				keyList.Add ("id");
				keyList.Add ("multime_day_recharge");
				keyList.Add ("reward1");
				keyList.Add ("start_time");
				keyList.Add ("end_time");
			}
		    return keyList;
		}
		public class Properties
		{
			public const string id = "id";
			public const string multime_day_recharge = "multime_day_recharge";
			public const string reward1 = "reward1";
			public const string start_time = "start_time";
			public const string end_time = "end_time";
		}
	}
	/// <summary>
	/// The widest row here, with 26 columns: title, head_icon, funcId, skill_id, buff_id and
	/// skillSet are strings, and the other twenty are ints.
	/// </summary>
	public class NPC {
		public const string TB_NAME = "NPC";
		public int id;  //ID
		public int pre_model_id;  //预设ID
		public string title;  //名称
		public int type;  //NPC类型
		public int rigid_body;  //是否关闭刚体
		public int model_size;  //模型尺寸
		public string head_icon;  //头像ICON
		/// <summary>
		/// funcId, skill_id, buff_id and skillSet are strings even though id is an int, so any list
		/// or number they hold is parsed outside this class.
		/// </summary>
		public string funcId;  //功能id
		public int occupation;  //职业
		public int icon_quality;  //头像品质
		public int walk_speed;  //行走速度
		public int speed;  //奔跑速度
		public int hp_times;  //生命倍率
		public int atk_times;  //攻击倍率
		public int magic_times;  //魔力倍率
		public int pdef_times;  //物防倍率
		public int mdef_times;  //魔防倍率
		public int hit_rate;  //命中倍率
		public int dodge_rate;  //闪躲倍率
		public int crit_rate;  //暴击倍率
		public int crit_res_rate;  //暴击抵抗倍率
		public string skill_id;  //技能ID
		public string buff_id;  //BUFF技能ID
		public int circle;  //选中外圈
		public int dieCamera;  //死亡镜头
		public string skillSet;  //技能组ID
		private List<string> keyList = null;
		//构造函数
		public NPC () {
		}
		/// <summary>
		/// Returns 26 names, keeping mixed casing such as funcId, dieCamera and skillSet exactly.
		/// </summary>
		public List<string> GetKeyList () {
			if (keyList == null) {
				keyList = new List<string>();
				keyList.Add ("id");
				keyList.Add ("pre_model_id");
				keyList.Add ("title");
				keyList.Add ("type");
				keyList.Add ("rigid_body");
				keyList.Add ("model_size");
				keyList.Add ("head_icon");
				keyList.Add ("funcId");
				keyList.Add ("occupation");
				keyList.Add ("icon_quality");
				keyList.Add ("walk_speed");
				keyList.Add ("speed");
				keyList.Add ("hp_times");
				keyList.Add ("atk_times");
				keyList.Add ("magic_times");
				keyList.Add ("pdef_times");
				keyList.Add ("mdef_times");
				keyList.Add ("hit_rate");
				keyList.Add ("dodge_rate");
				keyList.Add ("crit_rate");
				keyList.Add ("crit_res_rate");
				keyList.Add ("skill_id");
				keyList.Add ("buff_id");
				keyList.Add ("circle");
				keyList.Add ("dieCamera");
				keyList.Add ("skillSet");
			}
		    return keyList;
		}
		/// <summary>
		/// Twenty-six constants; Properties.type and Properties.speed do not clash with the NPC
		/// fields of the same names because they live in the nested class's own scope.
		/// </summary>
		public class Properties
		{
			public const string id = "id";
			public const string pre_model_id = "pre_model_id";
			public const string title = "title";
			public const string type = "type";
			public const string rigid_body = "rigid_body";
			public const string model_size = "model_size";
			public const string head_icon = "head_icon";
			public const string funcId = "funcId";
			public const string occupation = "occupation";
			public const string icon_quality = "icon_quality";
			public const string walk_speed = "walk_speed";
			public const string speed = "speed";
			public const string hp_times = "hp_times";
			public const string atk_times = "atk_times";
			public const string magic_times = "magic_times";
			public const string pdef_times = "pdef_times";
			public const string mdef_times = "mdef_times";
			public const string hit_rate = "hit_rate";
			public const string dodge_rate = "dodge_rate";
			public const string crit_rate = "crit_rate";
			public const string crit_res_rate = "crit_res_rate";
			public const string skill_id = "skill_id";
			public const string buff_id = "buff_id";
			public const string circle = "circle";
			public const string dieCamera = "dieCamera";
			public const string skillSet = "skillSet";
		}
	}
	/// <summary>
	/// Keyed first by the int lv; pro is a string and exp an int.
	/// </summary>
	public class NPC_data {
		public const string TB_NAME = "NPC_data";
		public int lv;  //等级
		public string pro;  //属性值
		public int exp;  //经验值
		private List<string> keyList = null;
		//构造函数
		public NPC_data () {
		}
		public List<string> GetKeyList () {
			if (keyList == null) {
				keyList = new List<string>();
				keyList.Add ("lv");
				keyList.Add ("pro");
				keyList.Add ("exp");
			}
		    return keyList;
		}
		public class Properties
		{
			public const string lv = "lv";
			public const string pro = "pro";
			public const string exp = "exp";
		}
	}
	/// <summary>
	/// The table name Product_Id differs from its product_id string column only by case, so
	/// Product_Id.TB_NAME names the table and Product_Id.Properties.product_id the column.
	/// </summary>
	public class Product_Id {
		public const string TB_NAME = "Product_Id";
		public int id;  //ID
		public string name;  //商品名称
		public string product_id;  //product_id
		private List<string> keyList = null;
		//构造函数
		public Product_Id () {
		}
		public List<string> GetKeyList () {
			if (keyList == null) {
				keyList = new List<string>();
				keyList.Add ("id");
				keyList.Add ("name");
				keyList.Add ("product_id");
			}
		    return keyList;
		}
		public class Properties
		{
			public const string id = "id";
			public const string name = "name";
			public const string product_id = "product_id";
		}
	}
	/// <summary>
	/// An int id followed by five string columns; no field here is parsed or split.
	/// </summary>
	public class RobotSkillInfo {
		public const string TB_NAME = "RobotSkillInfo";
		public int id;  //ID
		public string attack_ids;  //攻击技能
		public string skill_ids;  //特殊技能
		public string skill_ais;  //技能AI表
		public string call_sprit_ais;  //召唤兽AI表
		public string possession_sprit_ais;  //附灵技AI表
		private List<string> keyList = null;
		//构造函数
		public RobotSkillInfo () {
		}
		public List<string> GetKeyList () {
			if (keyList == null) {
				keyList = new List<string>();
				keyList.Add ("id");
				keyList.Add ("attack_ids");
				keyList.Add ("skill_ids");
				keyList.Add ("skill_ais");
				keyList.Add ("call_sprit_ais");
				keyList.Add ("possession_sprit_ais");
			}
		    return keyList;
		}
		public class Properties
		{
			public const string id = "id";
			public const string attack_ids = "attack_ids";
			public const string skill_ids = "skill_ids";
			public const string skill_ais = "skill_ais";
			public const string call_sprit_ais = "call_sprit_ais";
			public const string possession_sprit_ais = "possession_sprit_ais";
		}
	}
	/// <summary>
	/// Two columns, suit_id and suit_name, so its Properties constants differ from those of
	/// Equip_des even though both pair an int with a name.
	/// </summary>
	public class Suit_des {
		public const string TB_NAME = "Suit_des";
		public int suit_id;  //ID
		public string suit_name;  //名字
		private List<string> keyList = null;
		//构造函数
		public Suit_des () {
		}
		public List<string> GetKeyList () {
			if (keyList == null) {
				keyList = new List<string>();
				keyList.Add ("suit_id");
				keyList.Add ("suit_name");
			}
		    return keyList;
		}
		public class Properties
		{
			public const string suit_id = "suit_id";
			public const string suit_name = "suit_name";
		}
	}
	/// <summary>
	/// Ten columns keyed first by type, then subtype and subId; hc_mb and hc_cl1 to hc_cl5 are
	/// strings, and hc_xhjb is the only int after subId.
	/// </summary>
	public class Synthesis {
		public const string TB_NAME = "Synthesis";
		/// <summary>
		/// The field name type also appears in Activity_time and NPC; each is scoped to its own
		/// class, so the names do not collide.
		/// </summary>
		public int type; //类型ID
		public int subtype;  //子类型ID
		public int subId;  //id
		public string hc_mb;  //宝石随机变换目标
		public string hc_cl1;  //宝石随机道具来源1
		public string hc_cl2;  //宝石随机道具来源2
		public string hc_cl3;  //宝石随机道具来源3
		public string hc_cl4;  //宝石随机道具来源4
		public string hc_cl5;  //宝石随机道具来源5
		public int hc_xhjb;  //宝石随机合成消耗金币
		private List<string> keyList = null;
		//构造函数
		public Synthesis () {
		}
		/// <summary>
		/// The five hc_cl entries sit between hc_mb and hc_xhjb, so hc_mb is at index 3, hc_cl1 at
		/// index 4, hc_cl5 at index 8 and hc_xhjb at index 9.
		/// </summary>
		public List<string> GetKeyList () {
			if (keyList == null) {
				keyList = new List<string>();
				keyList.Add ("type");
				keyList.Add ("subtype");
				keyList.Add ("subId");
				keyList.Add ("hc_mb");
				keyList.Add ("hc_cl1");
				keyList.Add ("hc_cl2");
				keyList.Add ("hc_cl3");
				keyList.Add ("hc_cl4");
				keyList.Add ("hc_cl5");
				keyList.Add ("hc_xhjb");
			}
		    return keyList;
		}
		public class Properties
		{
			public const string type = "type";
			public const string subtype = "subtype";
			public const string subId = "subId";
			public const string hc_mb = "hc_mb";
			public const string hc_cl1 = "hc_cl1";
			public const string hc_cl2 = "hc_cl2";
			public const string hc_cl3 = "hc_cl3";
			public const string hc_cl4 = "hc_cl4";
			public const string hc_cl5 = "hc_cl5";
			public const string hc_xhjb = "hc_xhjb";
		}
	}
}
