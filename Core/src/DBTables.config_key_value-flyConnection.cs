/*
 * Declares row types for local configuration tables as nested partial classes of DBTables, and
 * each one derives from LocalDBOperater with itself as the type argument. A row class pairs a
 * TB_NAME constant, which names its table, with public int and string fields for the columns and a
 * nested Properties class whose string constants spell those same column names. Where a class
 * defines GetKeyList, it turns the Properties constants into a list of column names in the order
 * the fields are declared. It builds that list on the first call and returns the cached list after
 * that. Composite values such as rewards, costs, drops and skill sets stay as raw strings, and
 * none of these classes parses them.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Security.Cryptography;

public partial class DBTables{   
	public partial class config_key_value : LocalDBOperater<config_key_value>
	{ 
		/// <summary>
		/// Column-name constants for the key/value table. Each constant's value equals its
		/// identifier, so Properties.name is the text "name" and Properties.value is the text
		/// "value".
		/// </summary>
		public class Properties
		 {
			public const string name = "name";
			public const string value = "value";
		 }
		 
	}
	
	public partial class currencyQuality : LocalDBOperater<currencyQuality>
	{
		/// <summary>
		/// Name of the backing table. Being const, its value is copied into each call site at
		/// compile time, so a change here only reaches code that is rebuilt against this class.
		/// </summary>
		public const string TB_NAME = "currencyQuality";
		/// <summary>
		/// Row fields are public and their identifiers match the Properties constants character for
		/// character. A renamed field needs its constant and its GetKeyList entry renamed with it,
		/// or the key list will name a column the class no longer has.
		/// </summary>
		public int id;
		 // 物品id 
		public string name;
		public string des;
		public string icon;
		public string atlasPath;
		public string currency_Quality;
		 // 掉落数据 
		public int drop_model;
		 // 前端控制器
		public class Properties
		 {
			/// <summary>
			/// Each constant's string equals its identifier. Code can refer to a column as
			/// Properties.id instead of a literal, so the compiler catches a misspelled column
			/// name.
			/// </summary>
			public const string id = "id";
			public const string name = "name";
			public const string des = "des";
			public const string icon = "icon";
			public const string atlasPath = "atlasPath";
			public const string currency_Quality = "currency_Quality";
			public const string drop_model = "drop_model";
		 }
		/// <summary>
		/// Per-instance cache for GetKeyList. It is not static, so each row object builds its own
		/// copy of the list on its first call and keeps it for its lifetime.
		/// </summary>
		private List<string> keyList;
		/// <summary>
		/// Returns the column names in field order. For currencyQuality, the first call fills a new
		/// list with 7 names, id through drop_model. A second call on the same object skips the
		/// block and returns that same List object, so a caller that adds or removes entries
		/// changes what later calls on that object return.
		/// </summary>
		public List<string> GetKeyList()
		{
			// Null means the list is not built yet. Only in that case is a list created and
			// filled, so repeated calls never append the names a second time.
			if (keyList == null)
			{
				keyList = new List<string>();
				// The order here mirrors the order the fields are declared in. A new column should
				// go into the fields, Properties and this list at matching positions to keep the
				// three aligned.
				keyList.Add(Properties.id);
				keyList.Add(Properties.name);
				keyList.Add(Properties.des);
				keyList.Add(Properties.icon);
				keyList.Add(Properties.atlasPath);
				keyList.Add(Properties.currency_Quality);
				keyList.Add(Properties.drop_model);
			}
			// Returns the cached instance itself, not a copy.
			return keyList;
		}
	} 
	public partial class daily_active : LocalDBOperater<daily_active>
	{
		/// <summary>
		/// Table name for the daily_active rows. The class has eight columns, and all of them
		/// except value, reward and level are ints.
		/// </summary>
		public const string TB_NAME = "daily_active";
		public int id;
		 // 编号 
		public int icon;
		 // 编号 
		public int type;
		 // 活动类型 
		public string value;
		/// <summary>
		/// Kept as raw text. Nothing in this class splits or checks it, so an empty or malformed
		/// value passes through unchanged to whatever reads the row.
		/// </summary>
		public string reward;
		 // 获得的活跃度 
		public int active;
		/// <summary>
		/// level is a string here, as in daily_reward and field_boss_leader, while
		/// field_boss_rank_reward declares level as an int. Comparing levels across these tables
		/// needs a conversion.
		/// </summary>
		public string level;
		public int way;
		 // 跳转途径 
		public class Properties
		 {
			public const string id = "id";
			public const string icon = "icon";
			public const string type = "type";
			public const string value = "value";
			public const string reward = "reward";
			public const string active = "active";
			public const string level = "level";
			public const string way = "way";
		 }
		private List<string> keyList;
		/// <summary>
		/// Same lazy pattern as above. The first call produces 8 names, id, icon, type, value,
		/// reward, active, level and way, and later calls return that list.
		/// </summary>
		public List<string> GetKeyList()
		{
			if (keyList == null)
			{
				keyList = new List<string>();
				keyList.Add(Properties.id);
				keyList.Add(Properties.icon);
				keyList.Add(Properties.type);
				keyList.Add(Properties.value);
				keyList.Add(Properties.reward);
				keyList.Add(Properties.active);
				keyList.Add(Properties.level);
				keyList.Add(Properties.way);
			}
			return keyList;
		}
	} 
	public partial class daily_activedes : LocalDBOperater<daily_activedes>
	{
		public const string TB_NAME = "daily_activedes";
		public int id;
		 // 活动编号 
		public string name;
		public string des;
		 // 活动描述 
		public class Properties
		 {
			public const string id = "id";
			public const string name = "name";
			public const string des = "des";
		 }
		private List<string> keyList;
		/// <summary>
		/// The first call yields three entries, id, name and des, and later calls return the same
		/// list.
		/// </summary>
		public List<string> GetKeyList()
		{
			if (keyList == null)
			{
				keyList = new List<string>();
				keyList.Add(Properties.id);
				keyList.Add(Properties.name);
				keyList.Add(Properties.des);
			}
			return keyList;
		}
	} 
	public partial class daily_boss : LocalDBOperater<daily_boss>
	{
		/// <summary>
		/// Table name for daily_boss rows. The class has no id field, so chapter_id is both the
		/// first field and the first key in GetKeyList.
		/// </summary>
		public const string TB_NAME = "daily_boss";
		public int chapter_id;
		 // 章节序号 
		public string icon;
		 // 图标 
		public string contortion_id;
		 // 怪物ID 
		public string boss_name;
		 // 挑战波数_名字 
		public class Properties
		 {
			public const string chapter_id = "chapter_id";
			public const string icon = "icon";
			/// <summary>
			/// contortion_id is declared as a string rather than an int, so any numeric use of it
			/// needs a conversion outside this class.
			/// </summary>
			public const string contortion_id = "contortion_id";
			public const string boss_name = "boss_name";
		 }
		private List<string> keyList;
		/// <summary>
		/// Four names in field order: chapter_id, icon, contortion_id and boss_name.
		/// </summary>
		public List<string> GetKeyList()
		{
			if (keyList == null)
			{
				keyList = new List<string>();
				keyList.Add(Properties.chapter_id);
				keyList.Add(Properties.icon);
				keyList.Add(Properties.contortion_id);
				keyList.Add(Properties.boss_name);
			}
			return keyList;
		}
	} 
	public partial class daily_boss_rank : LocalDBOperater<daily_boss_rank>
	{
		/// <summary>
		/// Table name for daily_boss_rank rows, which have two columns: an int id and the string
		/// reward_show.
		/// </summary>
		public const string TB_NAME = "daily_boss_rank";
		public int id;
		 // 名次 
		public string reward_show;
		 // 展示物品 
		public class Properties
		 {
			public const string id = "id";
			public const string reward_show = "reward_show";
		 }
		private List<string> keyList;
		/// <summary>
		/// The first call returns a two-entry list, id then reward_show.
		/// </summary>
		public List<string> GetKeyList()
		{
			if (keyList == null)
			{
				keyList = new List<string>();
				keyList.Add(Properties.id);
				keyList.Add(Properties.reward_show);
			}
			return keyList;
		}
	} 
	public partial class daily_reward : LocalDBOperater<daily_reward>
	{
		/// <summary>
		/// Table name for daily_reward rows. pos and need_active are ints, while level and reward
		/// are kept as strings.
		/// </summary>
		public const string TB_NAME = "daily_reward";
		public int id;
		 // 编号 
		public int pos;
		 // 位置编号 
		public string level;
		public string reward;
		 // 奖励 
		public int need_active;
		 // 需要活跃度 
		public class Properties
		 {
			public const string id = "id";
			public const string pos = "pos";
			public const string level = "level";
			public const string reward = "reward";
			public const string need_active = "need_active";
		 }
		private List<string> keyList;
		/// <summary>
		/// Five names, id, pos, level, reward and need_active, built once per object.
		/// </summary>
		public List<string> GetKeyList()
		{
			if (keyList == null)
			{
				keyList = new List<string>();
				keyList.Add(Properties.id);
				keyList.Add(Properties.pos);
				keyList.Add(Properties.level);
				keyList.Add(Properties.reward);
				keyList.Add(Properties.need_active);
			}
			return keyList;
		}
	} 
	public partial class deputy_des : LocalDBOperater<deputy_des>
	{
		/// <summary>
		/// Table name for deputy_des rows: an int id and one description string.
		/// </summary>
		public const string TB_NAME = "deputy_des";
		public int id;
		 // 编号 
		public string deputy_description;
		 // 功能描述 
		public class Properties
		 {
			public const string id = "id";
			public const string deputy_description = "deputy_description";
		 }
		private List<string> keyList;
		public List<string> GetKeyList()
		{
			if (keyList == null)
			{
				keyList = new List<string>();
				keyList.Add(Properties.id);
				keyList.Add(Properties.deputy_description);
			}
			return keyList;
		}
	} 
	public partial class deputy_fam : LocalDBOperater<deputy_fam>
	{
		/// <summary>
		/// Table name for deputy_fam rows. It has seven columns: three ints (id, max_floor,
		/// start_floor) and four strings.
		/// </summary>
		public const string TB_NAME = "deputy_fam";
		public int id;
		 // 主键 Id 
		public string fam_name;
		 // 家族副本名称 
		public int max_floor;
		 // 最大楼层数 
		public int start_floor;
		 // 开始楼层数 
		public string fam_des;
		 // 描述内容 
		public string icon_name;
		 // 图片名称 
		public string picture_name;
		 // 载入图片名称 
		public class Properties
		 {
			public const string id = "id";
			public const string fam_name = "fam_name";
			public const string max_floor = "max_floor";
			public const string start_floor = "start_floor";
			public const string fam_des = "fam_des";
			public const string icon_name = "icon_name";
			public const string picture_name = "picture_name";
		 }
		private List<string> keyList;
		public List<string> GetKeyList()
		{
			if (keyList == null)
			{
				keyList = new List<string>();
				keyList.Add(Properties.id);
				keyList.Add(Properties.fam_name);
				keyList.Add(Properties.max_floor);
				// The class does not compare start_floor with max_floor. Any range rule between
				// the two is left to the code that reads the row.
				keyList.Add(Properties.start_floor);
				keyList.Add(Properties.fam_des);
				keyList.Add(Properties.icon_name);
				keyList.Add(Properties.picture_name);
			}
			return keyList;
		}
	} 
	public partial class deputy_floor : LocalDBOperater<deputy_floor>
	{
		/// <summary>
		/// Table name for deputy_floor rows. It has ten columns, all ints except floor_name,
		/// monster and drops, which are kept as strings.
		/// </summary>
		public const string TB_NAME = "deputy_floor";
		public int id;
		 // 主键 Id 
		public int next_floor;
		 // 下一层 Id 
		public int floor;
		 // 层数 
		public string floor_name;
		 // 层数名称 
		public int unlock;
		 // 解锁条件 
		public int power;
		 // 推荐战力 
		public int cost;
		 // 消耗数量 
		public string monster;
		 // 怪物格局 
		public string drops;
		 // 掉落 
		public int ascription;
		 // 归属 
		public class Properties
		 {
			public const string id = "id";
			public const string next_floor = "next_floor";
			public const string floor = "floor";
			public const string floor_name = "floor_name";
			public const string unlock = "unlock";
			public const string power = "power";
			public const string cost = "cost";
			public const string monster = "monster";
			public const string drops = "drops";
			public const string ascription = "ascription";
		 }
		private List<string> keyList;
		/// <summary>
		/// Ten names, id through ascription, in the same order as the fields.
		/// </summary>
		public List<string> GetKeyList()
		{
			if (keyList == null)
			{
				keyList = new List<string>();
				keyList.Add(Properties.id);
				keyList.Add(Properties.next_floor);
				keyList.Add(Properties.floor);
				keyList.Add(Properties.floor_name);
				keyList.Add(Properties.unlock);
				keyList.Add(Properties.power);
				keyList.Add(Properties.cost);
				keyList.Add(Properties.monster);
				keyList.Add(Properties.drops);
				keyList.Add(Properties.ascription);
			}
			return keyList;
		}
	} 
	public partial class deputy_reward : LocalDBOperater<deputy_reward>
	{
		/// <summary>
		/// Table name for deputy_reward rows. Three int columns come before the string
		/// deputy_pasreward.
		/// </summary>
		public const string TB_NAME = "deputy_reward";
		public int id;
		 // 编号 
		public int deputy_id;
		 // 副本编号 
		public int pass_num;
		 // 通关层数 
		public string deputy_pasreward;
		 // 通关奖励 
		public class Properties
		 {
			public const string id = "id";
			public const string deputy_id = "deputy_id";
			public const string pass_num = "pass_num";
			public const string deputy_pasreward = "deputy_pasreward";
		 }
		private List<string> keyList;
		public List<string> GetKeyList()
		{
			if (keyList == null)
			{
				keyList = new List<string>();
				keyList.Add(Properties.id);
				keyList.Add(Properties.deputy_id);
				keyList.Add(Properties.pass_num);
				keyList.Add(Properties.deputy_pasreward);
			}
			return keyList;
		}
	} 
	public partial class devil_Invade : LocalDBOperater<devil_Invade>
	{
		/// <summary>
		/// Table name for devil_Invade rows. The class has no id field, so mapId is the first field
		/// and the first key in the list.
		/// </summary>
		public const string TB_NAME = "devil_Invade";
		public int mapId;
		public string showRank;
		 // 对排行榜格式化输出 
		public int useStyle;
		 // 是否使用特殊 
		public class Properties
		 {
			public const string mapId = "mapId";
			public const string showRank = "showRank";
			public const string useStyle = "useStyle";
		 }
		private List<string> keyList;
		/// <summary>
		/// Three names: mapId, showRank and useStyle.
		/// </summary>
		public List<string> GetKeyList()
		{
			if (keyList == null)
			{
				keyList = new List<string>();
				keyList.Add(Properties.mapId);
				keyList.Add(Properties.showRank);
				keyList.Add(Properties.useStyle);
			}
			return keyList;
		}
	} 
	public partial class devil_leader : LocalDBOperater<devil_leader>
	{
		/// <summary>
		/// Table name for devil_leader rows, which have three int columns led by leaderID.
		/// </summary>
		public const string TB_NAME = "devil_leader";
		public int leaderID;
		public int rageValue;
		 // '地图id' 
		public int map;
		public class Properties
		 {
			public const string leaderID = "leaderID";
			public const string rageValue = "rageValue";
			public const string map = "map";
		 }
		private List<string> keyList;
		public List<string> GetKeyList()
		{
			if (keyList == null)
			{
				keyList = new List<string>();
				keyList.Add(Properties.leaderID);
				keyList.Add(Properties.rageValue);
				keyList.Add(Properties.map);
			}
			return keyList;
		}
	} 
	public partial class devil_npc : LocalDBOperater<devil_npc>
	{
		/// <summary>
		/// Table name for devil_npc rows, which pair two ints, npcId and enemyId.
		/// </summary>
		public const string TB_NAME = "devil_npc";
		public int npcId;
		public int enemyId;
		 // 怪物id 
		public class Properties
		 {
			public const string npcId = "npcId";
			public const string enemyId = "enemyId";
		 }
		private List<string> keyList;
		/// <summary>
		/// Two names, npcId then enemyId.
		/// </summary>
		public List<string> GetKeyList()
		{
			if (keyList == null)
			{
				keyList = new List<string>();
				keyList.Add(Properties.npcId);
				keyList.Add(Properties.enemyId);
			}
			return keyList;
		}
	} 
	public partial class draw : LocalDBOperater<draw>
	{
		/// <summary>
		/// Table name for draw rows. Five int columns come first, followed by the gift string and
		/// four show strings.
		/// </summary>
		public const string TB_NAME = "draw";
		 // 编号 
		public int id;
		 // 类型 
		public int type;
		 // 价格 
		public int pay;
		 // 连抽10次价格 
		public int pay_10;
		 // 播放时间 
		public int time_show;
		 // 必得物品 
		public string gift;
		/// <summary>
		/// show1 to show4 are four parallel string columns, and each has its own Properties
		/// constant and list entry. Adding a fifth means updating the field, Properties and
		/// GetKeyList together.
		/// </summary>
		public string show1;
		public string show2;
		public string show3;
		public string show4;
		public class Properties
		 {
			public const string id = "id";
			public const string type = "type";
			public const string pay = "pay";
			public const string pay_10 = "pay_10";
			public const string time_show = "time_show";
			public const string gift = "gift";
			public const string show1 = "show1";
			public const string show2 = "show2";
			public const string show3 = "show3";
			public const string show4 = "show4";
		 }
		private List<string> keyList;
		/// <summary>
		/// Ten names: id, type, pay, pay_10, time_show, gift, then show1 to show4.
		/// </summary>
		public List<string> GetKeyList()
		{
			if (keyList == null)
			{
				keyList = new List<string>();
				keyList.Add(Properties.id);
				keyList.Add(Properties.type);
				keyList.Add(Properties.pay);
				keyList.Add(Properties.pay_10);
				keyList.Add(Properties.time_show);
				keyList.Add(Properties.gift);
				keyList.Add(Properties.show1);
				keyList.Add(Properties.show2);
				keyList.Add(Properties.show3);
				keyList.Add(Properties.show4);
			}
			return keyList;
		}
	} 
	public partial class dropshow : LocalDBOperater<dropshow>
	{
		/// <summary>
		/// Table name for dropshow rows, which have three int columns: id, dropItem and count.
		/// </summary>
		public const string TB_NAME = "dropshow";
		 // 掉落编号 
		public int id;
		 // 掉落物品ID 
		public int dropItem;
		public int count;
		 // 数量 
		public class Properties
		 {
			public const string id = "id";
			public const string dropItem = "dropItem";
			public const string count = "count";
		 }
		private List<string> keyList;
		/// <summary>
		/// Three names in field order: id, dropItem and count.
		/// </summary>
		public List<string> GetKeyList()
		{
			if (keyList == null)
			{
				keyList = new List<string>();
				keyList.Add(Properties.id);
				keyList.Add(Properties.dropItem);
				keyList.Add(Properties.count);
			}
			return keyList;
		}
	} 
	public partial class dungeonType : LocalDBOperater<dungeonType>
	{
		/// <summary>
		/// Table name for dungeonType rows, which have two int columns, id and countdown.
		/// </summary>
		public const string TB_NAME = "dungeonType";
		 // id 
		public int id;
		public int countdown;
		 // 地图等级倒计时 
		public class Properties
		 {
			public const string id = "id";
			public const string countdown = "countdown";
		 }
		private List<string> keyList;
		public List<string> GetKeyList()
		{
			if (keyList == null)
			{
				keyList = new List<string>();
				keyList.Add(Properties.id);
				keyList.Add(Properties.countdown);
			}
			return keyList;
		}
	} 
	public partial class elemental : LocalDBOperater<elemental>
	{
		/// <summary>
		/// Table name for elemental rows. With 23 columns, it is the widest table declared here,
		/// and its columns mix int fields with string fields such as name, talent, skillSet and
		/// Location.
		/// </summary>
		public const string TB_NAME = "elemental";
		 // id 
		public int id;
		public int elementalType;
		public string name;
		public int element;
		 // 属性，0火，1水，2雷，3风 
		public int quality;
		public int initial_star;
		 // 初始星级 
		public int pre_model_id;
		 // 模型缩放 
		public int model_size;
		public string head_icon;
		public string head_round_icon;
		public string dis;
		public string talent;
		/// <summary>
		/// The field, its constant and its list entry are all spelled uesItem. A spelling change
		/// must reach all three, and the table's column name with them.
		/// </summary>
		public int uesItem;
		 // 消耗碎片 
		public int eleClass;
		 // 类型（攻击类1、防御类2、辅助类3） 
		public int aptitude;
		 // 资质 
		public string elePvp_skill;
		 // 元素实力英雄挑战使用的技能 
		public string buff_id;
		 // 图鉴界面描述 
		public string rank_Pro;
		 // 元素榜单属性加成 
		public int fight_speed;
		 // 测试速度倍数 
		public int tujian_get_exp;
		 // 获得图鉴元素时候给主角赠送的经验值 
		public string switch_form_time;
		public string skillSet;
		/// <summary>
		/// Location begins with a capital letter in the field, the constant and the list alike,
		/// unlike the other names in this class.
		/// </summary>
		public string Location;
		 // 技能组s 
		public class Properties
		 {
			public const string id = "id";
			public const string elementalType = "elementalType";
			public const string name = "name";
			public const string element = "element";
			public const string quality = "quality";
			public const string initial_star = "initial_star";
			public const string pre_model_id = "pre_model_id";
			public const string model_size = "model_size";
			public const string head_icon = "head_icon";
			public const string head_round_icon = "head_round_icon";
			public const string dis = "dis";
			public const string talent = "talent";
			public const string uesItem = "uesItem";
			public const string eleClass = "eleClass";
			public const string aptitude = "aptitude";
			public const string elePvp_skill = "elePvp_skill";
			public const string buff_id = "buff_id";
			public const string rank_Pro = "rank_Pro";
			public const string fight_speed = "fight_speed";
			public const string tujian_get_exp = "tujian_get_exp";
			public const string switch_form_time = "switch_form_time";
			public const string skillSet = "skillSet";
			public const string Location = "Location";
		 }
		private List<string> keyList;
		/// <summary>
		/// The first call adds 23 names, id through Location. Later calls on the same object return
		/// that list untouched.
		/// </summary>
		public List<string> GetKeyList()
		{
			if (keyList == null)
			{
				keyList = new List<string>();
				keyList.Add(Properties.id);
				keyList.Add(Properties.elementalType);
				keyList.Add(Properties.name);
				keyList.Add(Properties.element);
				keyList.Add(Properties.quality);
				keyList.Add(Properties.initial_star);
				keyList.Add(Properties.pre_model_id);
				keyList.Add(Properties.model_size);
				keyList.Add(Properties.head_icon);
				keyList.Add(Properties.head_round_icon);
				keyList.Add(Properties.dis);
				keyList.Add(Properties.talent);
				keyList.Add(Properties.uesItem);
				keyList.Add(Properties.eleClass);
				keyList.Add(Properties.aptitude);
				keyList.Add(Properties.elePvp_skill);
				keyList.Add(Properties.buff_id);
				keyList.Add(Properties.rank_Pro);
				keyList.Add(Properties.fight_speed);
				keyList.Add(Properties.tujian_get_exp);
				keyList.Add(Properties.switch_form_time);
				keyList.Add(Properties.skillSet);
				keyList.Add(Properties.Location);
			}
			return keyList;
		}
	} 
	public partial class elemental_aptitude : LocalDBOperater<elemental_aptitude>
	{
		/// <summary>
		/// Table name for elemental_aptitude rows. The class has no id field, so aptitude is the
		/// first field and the first key. elemental also declares an int column with the same name,
		/// aptitude.
		/// </summary>
		public const string TB_NAME = "elemental_aptitude";
		public int aptitude;
		 // 资质 
		public int uesItemNum;
		 // 消耗碎片 
		public int convertNum;
		 // 兑换系数 
		public class Properties
		 {
			public const string aptitude = "aptitude";
			public const string uesItemNum = "uesItemNum";
			public const string convertNum = "convertNum";
		 }
		private List<string> keyList;
		/// <summary>
		/// Three names: aptitude, uesItemNum and convertNum.
		/// </summary>
		public List<string> GetKeyList()
		{
			if (keyList == null)
			{
				keyList = new List<string>();
				keyList.Add(Properties.aptitude);
				keyList.Add(Properties.uesItemNum);
				keyList.Add(Properties.convertNum);
			}
			return keyList;
		}
	} 
	public partial class elemental_des : LocalDBOperater<elemental_des>
	{
		/// <summary>
		/// Table name for elemental_des rows. Its column names name, dis and Location are spelled
		/// the same as the matching columns in elemental.
		/// </summary>
		public const string TB_NAME = "elemental_des";
		public int id;
		 // id 
		public string name;
		public string dis;
		public string Location;
		 // 收集描述图路径 
		public class Properties
		 {
			public const string id = "id";
			public const string name = "name";
			public const string dis = "dis";
			public const string Location = "Location";
		 }
		private List<string> keyList;
		public List<string> GetKeyList()
		{
			if (keyList == null)
			{
				keyList = new List<string>();
				keyList.Add(Properties.id);
				keyList.Add(Properties.name);
				keyList.Add(Properties.dis);
				keyList.Add(Properties.Location);
			}
			return keyList;
		}
	} 
	public partial class elemental_lv : LocalDBOperater<elemental_lv>
	{
		/// <summary>
		/// Table name for elemental_lv rows, which have three int columns: id, upExp and
		/// uplevel_exp.
		/// </summary>
		public const string TB_NAME = "elemental_lv";
		 // 等级 
		public int id;
		public int upExp;
		 // 每灌入一种该种类元素后获得的经验值 
		public int uplevel_exp;
		 // 元素等级对应的升需要的经验值 
		public class Properties
		 {
			public const string id = "id";
			public const string upExp = "upExp";
			public const string uplevel_exp = "uplevel_exp";
		 }
		private List<string> keyList;
		public List<string> GetKeyList()
		{
			if (keyList == null)
			{
				keyList = new List<string>();
				keyList.Add(Properties.id);
				keyList.Add(Properties.upExp);
				keyList.Add(Properties.uplevel_exp);
			}
			return keyList;
		}
	} 
	public partial class elemental_rank : LocalDBOperater<elemental_rank>
	{
		/// <summary>
		/// Table name for elemental_rank rows. The class has no id field, so elementalType and rank
		/// are the first two keys. elemental also declares an int elementalType.
		/// </summary>
		public const string TB_NAME = "elemental_rank";
		public int elementalType;
		 // 元素id 
		public int rank;
		 // 阶数 
		public string item1;
		/// <summary>
		/// costMoney and lv_lim are ints, while item1 above is kept as a string.
		/// </summary>
		public int costMoney;
		public int lv_lim;
		 // 阶数可提升激活技能名额 
		public int pro;
		public int rankColour;
		 // 激活技能增加点数 
		public int rank_exp;
		 // 升阶获得经验 
		public class Properties
		 {
			public const string elementalType = "elementalType";
			public const string rank = "rank";
			public const string item1 = "item1";
			public const string costMoney = "costMoney";
			public const string lv_lim = "lv_lim";
			public const string pro = "pro";
			public const string rankColour = "rankColour";
			public const string rank_exp = "rank_exp";
		 }
		private List<string> keyList;
		/// <summary>
		/// Eight names, elementalType through rank_exp, in field order.
		/// </summary>
		public List<string> GetKeyList()
		{
			if (keyList == null)
			{
				keyList = new List<string>();
				keyList.Add(Properties.elementalType);
				keyList.Add(Properties.rank);
				keyList.Add(Properties.item1);
				keyList.Add(Properties.costMoney);
				keyList.Add(Properties.lv_lim);
				keyList.Add(Properties.pro);
				keyList.Add(Properties.rankColour);
				keyList.Add(Properties.rank_exp);
			}
			return keyList;
		}
	} 
	public partial class elemental_skill : LocalDBOperater<elemental_skill>
	{
		/// <summary>
		/// Table name for elemental_skill rows, which have four int columns: id, skillItem, quality
		/// and skillType.
		/// </summary>
		public const string TB_NAME = "elemental_skill";
		 // 编号 
		public int id;
		 // 激活技能书道具编号 
		public int skillItem;
		 // 品质 
		public int quality;
		 // 技能类型，0攻击,1防御,2辅助 
		public int skillType;
		 // '技能类型（1主动技、2被动技）' 
		public class Properties
		 {
			public const string id = "id";
			public const string skillItem = "skillItem";
			public const string quality = "quality";
			public const string skillType = "skillType";
		 }
		private List<string> keyList;
		public List<string> GetKeyList()
		{
			if (keyList == null)
			{
				keyList = new List<string>();
				keyList.Add(Properties.id);
				keyList.Add(Properties.skillItem);
				keyList.Add(Properties.quality);
				keyList.Add(Properties.skillType);
			}
			return keyList;
		}
	} 
	public partial class elemental_skill_grow : LocalDBOperater<elemental_skill_grow>
	{
		/// <summary>
		/// Table name for elemental_skill_grow rows. The class has no id field, so quality is the
		/// first key. The count-style columns item1_num and item2_num are strings, while item2 is
		/// an int.
		/// </summary>
		public const string TB_NAME = "elemental_skill_grow";
		 // 品质 
		public int quality;
		 // 增加值 
		public int skillPoint;
		 // 消耗固定值 
		public string item1_num;
		 // 额外增加几率消耗的道具id 
		public int item2;
		 // 消耗数量 
		public string item2_num;
		 // 增加几率,万位分比,1=万分之一 
		public class Properties
		 {
			public const string quality = "quality";
			public const string skillPoint = "skillPoint";
			public const string item1_num = "item1_num";
			public const string item2 = "item2";
			public const string item2_num = "item2_num";
		 }
		private List<string> keyList;
		/// <summary>
		/// Five names: quality, skillPoint, item1_num, item2 and item2_num.
		/// </summary>
		public List<string> GetKeyList()
		{
			if (keyList == null)
			{
				keyList = new List<string>();
				keyList.Add(Properties.quality);
				keyList.Add(Properties.skillPoint);
				keyList.Add(Properties.item1_num);
				keyList.Add(Properties.item2);
				keyList.Add(Properties.item2_num);
			}
			return keyList;
		}
	} 
	public partial class elemental_star : LocalDBOperater<elemental_star>
	{
		/// <summary>
		/// Table name for elemental_star rows. The class has no id field, so eleId, largeStar and
		/// smallStar are the first three keys. usrNum and pro are the only string columns.
		/// </summary>
		public const string TB_NAME = "elemental_star";
		public int eleId;
		 // 元素id 
		public int largeStar;
		 // 大星 
		public int smallStar;
		 // 小星 
		public int isEnd;
		 // 是否最大星级，1是，0否 
		public string usrNum;
		 // 消耗道具的编号和数量,api2:[[100,10],[101,10] 
		public int costMoney;
		 // 初始元素升星使用的铜币,g 
		public int getSkillPoints;
		 // 该星级获得技能点数，数值给服务器，客户端大星给经验条，一个大星填满奖励1技能点 
		public int skillSeat;
		 // 激活技能数量,给客户端的图标 
		public string pro;
		 // 星级提升消耗的属性加成,api2:万位分比 
		public int star_exp;
		 // 此星级田忌赛马战力 
		public class Properties
		 {
			public const string eleId = "eleId";
			public const string largeStar = "largeStar";
			public const string smallStar = "smallStar";
			public const string isEnd = "isEnd";
			/// <summary>
			/// The constant keeps the spelling usrNum, the same as the field, so a lookup by this
			/// name matches the field.
			/// </summary>
			public const string usrNum = "usrNum";
			public const string costMoney = "costMoney";
			public const string getSkillPoints = "getSkillPoints";
			public const string skillSeat = "skillSeat";
			public const string pro = "pro";
			public const string star_exp = "star_exp";
		 }
		private List<string> keyList;
		/// <summary>
		/// Ten names, eleId through star_exp, in the same order as the fields.
		/// </summary>
		public List<string> GetKeyList()
		{
			if (keyList == null)
			{
				keyList = new List<string>();
				keyList.Add(Properties.eleId);
				keyList.Add(Properties.largeStar);
				keyList.Add(Properties.smallStar);
				keyList.Add(Properties.isEnd);
				keyList.Add(Properties.usrNum);
				keyList.Add(Properties.costMoney);
				keyList.Add(Properties.getSkillPoints);
				keyList.Add(Properties.skillSeat);
				keyList.Add(Properties.pro);
				keyList.Add(Properties.star_exp);
			}
			return keyList;
		}
	} 
	public partial class elemental_talent : LocalDBOperater<elemental_talent>
	{
		/// <summary>
		/// Table name for elemental_talent rows. Three item columns are ints, and each is followed
		/// by an *_num string column.
		/// </summary>
		public const string TB_NAME = "elemental_talent";
		public int skillId;
		 // 技能编号 item_event消耗道具1 ：道具的编号 
		public int item1;
		 // 道具1数量 item_count：消耗数量 
		public string item1_num;
		 // 道具2编号 item_event拥有后这一道具产生1000碎片 item2：高级兑换券（没有也能兑换1000碎片，创建该道具主要用于优化背包，大量的该道具即可兑换指定元素） 
		public int item2;
		 // 道具2数量 item2_count：消耗数量 
		public string item2_num;
		/// <summary>
		/// item3 and item3_num follow the same layout as item1 and item2: the item as an int and
		/// the amount as a string.
		/// </summary>
		public int item3;
		public string item3_num;
		 // （官方获得这个道具直接转换成资源类道具到玩家的银币、点券中）兑换券 
		public string rankRequire;
		 // 解锁等级 
		public string damage_type;
		 // 默认战斗只显示其中一种 0战技2,1战技3 
		public class Properties
		 {
			public const string skillId = "skillId";
			public const string item1 = "item1";
			public const string item1_num = "item1_num";
			public const string item2 = "item2";
			public const string item2_num = "item2_num";
			public const string item3 = "item3";
			public const string item3_num = "item3_num";
			public const string rankRequire = "rankRequire";
			public const string damage_type = "damage_type";
		 }
		private List<string> keyList;
		/// <summary>
		/// Nine names, skillId through damage_type.
		/// </summary>
		public List<string> GetKeyList()
		{
			if (keyList == null)
			{
				keyList = new List<string>();
				keyList.Add(Properties.skillId);
				keyList.Add(Properties.item1);
				keyList.Add(Properties.item1_num);
				keyList.Add(Properties.item2);
				keyList.Add(Properties.item2_num);
				keyList.Add(Properties.item3);
				keyList.Add(Properties.item3_num);
				keyList.Add(Properties.rankRequire);
				keyList.Add(Properties.damage_type);
			}
			return keyList;
		}
	} 
	public partial class email_information : LocalDBOperater<email_information>
	{
		/// <summary>
		/// Table name for email_information rows: an int id plus two strings.
		/// </summary>
		public const string TB_NAME = "email_information";
		public int id;
		 // 编号 
		public string email_info_theme;
		 // 邮件主题标题 
		public string email_info_des;
		 // 特殊邮件内容 
		public class Properties
		 {
			public const string id = "id";
			public const string email_info_theme = "email_info_theme";
			public const string email_info_des = "email_info_des";
		 }
		private List<string> keyList;
		public List<string> GetKeyList()
		{
			if (keyList == null)
			{
				keyList = new List<string>();
				keyList.Add(Properties.id);
				keyList.Add(Properties.email_info_theme);
				keyList.Add(Properties.email_info_des);
			}
			return keyList;
		}
	} 
	public partial class email_message : LocalDBOperater<email_message>
	{
		/// <summary>
		/// Table name for email_message rows, which have two int columns, id and email_quality.
		/// </summary>
		public const string TB_NAME = "email_message";
		public int id;
		 // 编号 
		public int email_quality;
		 // 特普通邮件 
		public class Properties
		 {
			public const string id = "id";
			public const string email_quality = "email_quality";
		 }
		private List<string> keyList;
		public List<string> GetKeyList()
		{
			if (keyList == null)
			{
				keyList = new List<string>();
				keyList.Add(Properties.id);
				keyList.Add(Properties.email_quality);
			}
			return keyList;
		}
	} 
	public partial class explain_des : LocalDBOperater<explain_des>
	{
		/// <summary>
		/// Table name for explain_des rows: an int id with title and des strings.
		/// </summary>
		public const string TB_NAME = "explain_des";
		public int id;
		 // 编号 
		public string title;
		 // 名字 
		public string des;
		 // 描述 
		public class Properties
		 {
			public const string id = "id";
			public const string title = "title";
			public const string des = "des";
		 }
		private List<string> keyList;
		public List<string> GetKeyList()
		{
			if (keyList == null)
			{
				keyList = new List<string>();
				keyList.Add(Properties.id);
				keyList.Add(Properties.title);
				keyList.Add(Properties.des);
			}
			return keyList;
		}
	} 
	public partial class face_smail : LocalDBOperater<face_smail>
	{
		/// <summary>
		/// Table name for face_smail rows. The class name and TB_NAME share that spelling, and the
		/// columns are an int id, an icon string and an int type.
		/// </summary>
		public const string TB_NAME = "face_smail";
		public int id;
		 // ID 
		public string icon;
		 // 图标 
		public int type;
		 // 状态 
		public class Properties
		 {
			public const string id = "id";
			public const string icon = "icon";
			public const string type = "type";
		 }
		private List<string> keyList;
		public List<string> GetKeyList()
		{
			if (keyList == null)
			{
				keyList = new List<string>();
				keyList.Add(Properties.id);
				keyList.Add(Properties.icon);
				keyList.Add(Properties.type);
			}
			return keyList;
		}
	} 
	public partial class fam_boss_group : LocalDBOperater<fam_boss_group>
	{
		/// <summary>
		/// Table name for fam_boss_group rows: an int group_id and a boss string. fam_map_group
		/// below has the same two-column layout.
		/// </summary>
		public const string TB_NAME = "fam_boss_group";
		 // 对应家族副本_怪物 .probability 
		public int group_id;
		 // Boss 组Id 
		public string boss;
		 // 根据概率得出的 Boss 
		public class Properties
		 {
			public const string group_id = "group_id";
			public const string boss = "boss";
		 }
		private List<string> keyList;
		public List<string> GetKeyList()
		{
			if (keyList == null)
			{
				keyList = new List<string>();
				keyList.Add(Properties.group_id);
				keyList.Add(Properties.boss);
			}
			return keyList;
		}
	} 
	public partial class fam_info : LocalDBOperater<fam_info>
	{
		/// <summary>
		/// Table name for fam_info rows. Five int columns are followed by one string, level_des.
		/// </summary>
		public const string TB_NAME = "fam_info";
		 // 楼层数 
		public int id;
		 // 物品 Id 
		public int cost_id;
		 // 消耗物品数量 
		public int cost_num;
		 // 奖励积分 
		public int points;
		 // 推荐战力 
		public int power;
		 // 楼层介绍 
		public string level_des;
		 // 描述 
		public class Properties
		 {
			public const string id = "id";
			public const string cost_id = "cost_id";
			public const string cost_num = "cost_num";
			public const string points = "points";
			public const string power = "power";
			public const string level_des = "level_des";
		 }
		private List<string> keyList;
		public List<string> GetKeyList()
		{
			if (keyList == null)
			{
				keyList = new List<string>();
				keyList.Add(Properties.id);
				keyList.Add(Properties.cost_id);
				keyList.Add(Properties.cost_num);
				keyList.Add(Properties.points);
				keyList.Add(Properties.power);
				keyList.Add(Properties.level_des);
			}
			return keyList;
		}
	} 
	public partial class fam_map_group : LocalDBOperater<fam_map_group>
	{
		/// <summary>
		/// Table name for fam_map_group rows: an int group_id with a map string.
		/// </summary>
		public const string TB_NAME = "fam_map_group";
		 // 对应家族副本_回合 .probability 
		public int group_id;
		 // 战斗地图组Id 
		public string map;
		 // 根据概率得出的战斗地图 
		public class Properties
		 {
			public const string group_id = "group_id";
			public const string map = "map";
		 }
		private List<string> keyList;
		public List<string> GetKeyList()
		{
			if (keyList == null)
			{
				keyList = new List<string>();
				keyList.Add(Properties.group_id);
				keyList.Add(Properties.map);
			}
			return keyList;
		}
	} 
	public partial class fam_week_reward : LocalDBOperater<fam_week_reward>
	{
		/// <summary>
		/// Table name for fam_week_reward rows. The class has no id field, so box_id is the first
		/// field and the first key.
		/// </summary>
		public const string TB_NAME = "fam_week_reward";
		 // 宝箱编号 
		public int box_id;
		 // 宝箱名称 
		public string box_name;
		 // 宝箱奖励 
		public string box_reward;
		 // 获取积分 
		public int reward_score;
		 // 到达层数 
		public int reward_floor;
		public class Properties
		 {
			public const string box_id = "box_id";
			public const string box_name = "box_name";
			public const string box_reward = "box_reward";
			public const string reward_score = "reward_score";
			public const string reward_floor = "reward_floor";
		 }
		private List<string> keyList;
		/// <summary>
		/// Five names, box_id through reward_floor.
		/// </summary>
		public List<string> GetKeyList()
		{
			if (keyList == null)
			{
				keyList = new List<string>();
				keyList.Add(Properties.box_id);
				keyList.Add(Properties.box_name);
				keyList.Add(Properties.box_reward);
				keyList.Add(Properties.reward_score);
				keyList.Add(Properties.reward_floor);
			}
			return keyList;
		}
	} 
	public partial class fashion : LocalDBOperater<fashion>
	{
		/// <summary>
		/// Table name for fashion rows, which have 11 columns. The ints are id, profession, pos,
		/// modle, cost1 and cost2, and the rest are strings.
		/// </summary>
		public const string TB_NAME = "fashion";
		 // 时装唯一Id 
		public int id;
		 // 属于职业 
		public int profession;
		 // 位置 
		public int pos;
		 // 展示物品 
		public string show_name;
		 // 查看物品后显示的名称 
		public string icon;
		 // 图标 
		public string show;
		 // 时装展示图路径 
		public int modle;
		 // 替换的时装模型 
		public string attribute;
		 // 时装属性 
		public string take_attribute;
		 // 穿上属性 
		public int cost1;
		 // 开通一级时装消耗道具 
		public int cost2;
		 // 开通二级时装消耗道具 
		public class Properties
		 {
			public const string id = "id";
			public const string profession = "profession";
			public const string pos = "pos";
			public const string show_name = "show_name";
			public const string icon = "icon";
			public const string show = "show";
			/// <summary>
			/// The constant keeps the spelling modle to match the field of the same name.
			/// </summary>
			public const string modle = "modle";
			public const string attribute = "attribute";
			public const string take_attribute = "take_attribute";
			public const string cost1 = "cost1";
			public const string cost2 = "cost2";
		 }
		private List<string> keyList;
		/// <summary>
		/// Eleven names, id through cost2, built on the first call.
		/// </summary>
		public List<string> GetKeyList()
		{
			if (keyList == null)
			{
				keyList = new List<string>();
				keyList.Add(Properties.id);
				keyList.Add(Properties.profession);
				keyList.Add(Properties.pos);
				keyList.Add(Properties.show_name);
				keyList.Add(Properties.icon);
				keyList.Add(Properties.show);
				keyList.Add(Properties.modle);
				keyList.Add(Properties.attribute);
				keyList.Add(Properties.take_attribute);
				keyList.Add(Properties.cost1);
				keyList.Add(Properties.cost2);
			}
			return keyList;
		}
	} 
	public partial class fashion_des : LocalDBOperater<fashion_des>
	{
		/// <summary>
		/// Table name for fashion_des rows: an int id and a name string.
		/// </summary>
		public const string TB_NAME = "fashion_des";
		public int id;
		 // 编号 
		public string name;
		 // 描叙 
		public class Properties
		 {
			public const string id = "id";
			public const string name = "name";
		 }
		private List<string> keyList;
		public List<string> GetKeyList()
		{
			if (keyList == null)
			{
				keyList = new List<string>();
				keyList.Add(Properties.id);
				keyList.Add(Properties.name);
			}
			return keyList;
		}
	} 
	public partial class field_boss_leader : LocalDBOperater<field_boss_leader>
	{
		/// <summary>
		/// Table name for field_boss_leader rows. The first column, level, is a string, and map and
		/// point are ints.
		/// </summary>
		public const string TB_NAME = "field_boss_leader";
		public string level;
		 // 等级 
		public int map;
		 // 怪物ID 
		public int point;
		 // '世界boss地图' 
		public class Properties
		 {
			public const string level = "level";
			public const string map = "map";
			public const string point = "point";
		 }
		private List<string> keyList;
		public List<string> GetKeyList()
		{
			if (keyList == null)
			{
				keyList = new List<string>();
				keyList.Add(Properties.level);
				keyList.Add(Properties.map);
				keyList.Add(Properties.point);
			}
			return keyList;
		}
	} 
	public partial class field_boss_rank_reward : LocalDBOperater<field_boss_rank_reward>
	{
		/// <summary>
		/// Table name for field_boss_rank_reward rows. Here level is an int, and rank_reward and
		/// rank_set are strings.
		/// </summary>
		public const string TB_NAME = "field_boss_rank_reward";
		public int level;
		 // 等级 
		public int rank;
		 // 排名 
		public string rank_reward;
		 // 排名奖励 
		public string rank_set;
		 // 排名固定设置 
		public class Properties
		 {
			public const string level = "level";
			public const string rank = "rank";
			public const string rank_reward = "rank_reward";
			public const string rank_set = "rank_set";
		 }
		private List<string> keyList;
		public List<string> GetKeyList()
		{
			if (keyList == null)
			{
				keyList = new List<string>();
				keyList.Add(Properties.level);
				keyList.Add(Properties.rank);
				keyList.Add(Properties.rank_reward);
				keyList.Add(Properties.rank_set);
			}
			return keyList;
		}
	} 
	public partial class fightAction : LocalDBOperater<fightAction>
	{
		/// <summary>
		/// Table name for fightAction rows. Of the event_* columns, event_sendMessage is an int,
		/// while event_openAirWall, event_closeAirWall and event_createMonster are strings.
		/// </summary>
		public const string TB_NAME = "fightAction";
		public int id;
		 // id编号 
		public int type;
		 // 事件类型 
		public string value;
		 // 事件值 
		public string event_openAirWall;
		 // 事件启动,值为开放边界(1上2右3下4左)  持续时间5秒 
		public string event_closeAirWall;
		 // 取消当前显示的隔离墙 
		public string event_createMonster;
		 // 召唤怪物  msg=怪物idx,地图x,地图y,怪物类型 
		public int event_sendMessage;
		 // 发送当前战斗结束  战斗结果1 
		public int sceneIndex;
		 // '场景下标(只有对应下标的时候才可查询修改)' 
		public int map;
		 // '场景地图' 
		public class Properties
		 {
			public const string id = "id";
			public const string type = "type";
			public const string value = "value";
			public const string event_openAirWall = "event_openAirWall";
			public const string event_closeAirWall = "event_closeAirWall";
			public const string event_createMonster = "event_createMonster";
			public const string event_sendMessage = "event_sendMessage";
			public const string sceneIndex = "sceneIndex";
			public const string map = "map";
		 }
		private List<string> keyList;
		/// <summary>
		/// Nine names, id through map, in field order.
		/// </summary>
		public List<string> GetKeyList()
		{
			if (keyList == null)
			{
				keyList = new List<string>();
				keyList.Add(Properties.id);
				keyList.Add(Properties.type);
				keyList.Add(Properties.value);
				keyList.Add(Properties.event_openAirWall);
				keyList.Add(Properties.event_closeAirWall);
				keyList.Add(Properties.event_createMonster);
				keyList.Add(Properties.event_sendMessage);
				keyList.Add(Properties.sceneIndex);
				keyList.Add(Properties.map);
			}
			return keyList;
		}
	} 
	public partial class flyConnection : LocalDBOperater<flyConnection>
	{
		/// <summary>
		/// Table name for flyConnection rows, which hold four ints: id, SourceTaiID, DestTaiID and
		/// flypointid.
		/// </summary>
		public const string TB_NAME = "flyConnection";
		 // 传送点连接 
		public int id;
		/// <summary>
		/// SourceTaiID and DestTaiID are plain ints. This class does not check that they differ or
		/// that they refer to existing rows.
		/// </summary>
		public int SourceTaiID;
		 // 来源传送点 
		public int DestTaiID;
		 // 目的传送点 
		public int flypointid;
		 // 连接路径编号 
		private List<string> keyList;
	}
}
