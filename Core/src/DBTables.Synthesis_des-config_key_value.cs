/*
 * Declares one nested row type per data table inside the partial DBTables class, each holding one
 * record as public fields. Each type pairs a TB_NAME constant with the table name, a nested
 * Properties class of string constants naming the columns, one public field per column, and
 * GetKeyList. GetKeyList builds the list of column names on its first call, stores it in the
 * private per-instance keyList field, and hands back that same List object on every later call. No
 * method here reads or writes the data fields, and nothing ties a field to its key except the
 * matching spelling. config_key_value is declared partial and has no Properties class.
 */
using UnityEngine;
using System.Collections.Generic;

public partial class DBTables {
	/// <summary>
	/// Two-column row with an int id and a string name. adventure_des further down has the same
	/// shape, and GetKeyList follows one pattern in every type.
	/// </summary>
	public class Synthesis_des
	{
		/// <summary>
		/// In every type in this file TB_NAME is exactly the class name. Because it is a const, its
		/// value is compiled into any code that reads it, so renaming a table means rebuilding that
		/// code as well.
		/// </summary>
		public const string TB_NAME = "Synthesis_des";
		/// <summary>
		/// The constant values are spelled exactly like the fields below and like the literals in
		/// GetKeyList. Callers can use these constants to name a column without typing the string
		/// again.
		/// </summary>
		public class Properties{
			public const string id = "id";
			public const string name = "name";
		}
		/**
		 * 自增id
		 */
		public int id;
		public string name ;
		
		/// <summary>
		/// Stays null until GetKeyList first runs. It is an instance field, so each row object
		/// builds and keeps its own list rather than sharing one per table.
		/// </summary>
		private List<string> keyList;
		/// <summary>
		/// On the first call keyList is null, so a new list is filled with "id" then "name" and
		/// stored. Every later call on the same instance skips the block and returns that stored
		/// object, not a copy. A caller that adds or removes entries therefore changes what every
		/// later call on this row returns.
		/// </summary>
		public List<string> GetKeyList()
		{
			if (keyList == null)
			{
				keyList = new List<string>();
				keyList.Add("id");
				keyList.Add("name");				
			}
			return keyList;
		}				   
	}
	/// <summary>
	/// Has no id column; vip_lv is the first column and the first key. All 26 columns are ints
	/// except gift, which is a string.
	/// </summary>
	public class VIP
	{
		public const string TB_NAME = "VIP";
		public class Properties{
			public const string vip_lv = "vip_lv";
			public const string cost_levelup = "cost_levelup";
			public const string price_original = "price_original";
			public const string price_discount = "price_discount";
			public const string gift = "gift";
			public const string red_packet = "red_packet";
			public const string spiritFam_buy = "spiritFam_buy";
			public const string ap_times = "ap_times";
			public const string goldenget_times = "goldenget_times";
			public const string VIP_offline_time = "VIP_offline_time";
			public const string VIP_offline_exp = "VIP_offline_exp";
			public const string gold_totem_time = "gold_totem_time";
			public const string exp_totem_time = "exp_totem_time";
			public const string personal_boss = "personal_boss";
			public const string team_boss = "team_boss";
			public const string pvp = "pvp";
			public const string pvp_point = "pvp_point";
			public const string boss_set = "boss_set";
			public const string world_boss = "world_boss";
			public const string donate = "donate";
			public const string wanted_gold = "wanted_gold";
			public const string wanted_exp = "wanted_exp";
			public const string devil_reward = "devil_reward";
			public const string fam_reward = "fam_reward";
			public const string bag_needTimes = "bag_needTimes";
			public const string store_needTimes = "store_needTimes";
		}
		/**
		 * Vip等级
		 */
		public int vip_lv;
		/// <summary>
		/// cost_levelup carries no comment of its own, so its meaning is not given here beyond
		/// being an int column in the list.
		/// </summary>
		public int cost_levelup;
		/**
		 * 原价
		 */
		public int price_original;
		/**
		 * 折扣
		 */
		public int price_discount;
		/// <summary>
		/// The only string column in this table, so whatever it holds is kept as raw text and not
		/// parsed by this class.
		/// </summary>
		public string gift ;
		public int red_packet;
		/**
		 * 宠物点击洗练购买次数
		 */
		public int spiritFam_buy;
		/**
		 * 每日活动上限次数
		 */
		public int ap_times;
		/**
		 * 金手指每日购买上限
		 */
		public int goldenget_times;
		/**
		 * 可领取的离线经验额度上限
		 */
		public int VIP_offline_time;
		/**
		 * 小于额度时，每分钟获得经验上限
		 */
		public int VIP_offline_exp;
		/**
		 * 金币图腾领取时间上限
		 */
		public int gold_totem_time;
		/**
		 * 经验图腾领取时间上限
		 */
		public int exp_totem_time;
		/**
		 * 个人BOSS次数
		 */
		public int personal_boss;
		/**
		 * 组队BOSS次数
		 */
		public int team_boss;
		public int pvp;
		public int pvp_point;
		/**
		 * 扫荡BOSS最大次数
		 */
		public int boss_set;
		/**
		 * 世界BOSS挑战次数
		 */
		public int world_boss;
		/**
		 * 累计总预储
		 */
		public int donate;
		/**
		 * 悬赏货币上限倍数
		 */
		public int wanted_gold;
		/**
		 * 悬赏经验上限倍数
		 */
		public int wanted_exp;
		/**
		 * 平乱次数
		 */
		public int devil_reward;
		/// <summary>
		/// fam_reward is an int column with no comment of its own; it sits between devil_reward and
		/// bag_needTimes in both the field order and the key list.
		/// </summary>
		public int fam_reward;
		/**
		 * 口袋扩展扣费
		 */
		public int bag_needTimes;
		/**
		 * 仓库扩展扣费
		 */
		public int store_needTimes;
		
		/// <summary>
		/// Like every keyList here, this one is built once per instance and never reset, so later
		/// edits to the Add calls only show up in newly created rows.
		/// </summary>
		private List<string> keyList;
		/// <summary>
		/// Builds the 26 names in field declaration order, starting with "vip_lv" and ending with
		/// "store_needTimes", which matches the 26 constants in Properties. Adding a column means
		/// keeping three places in step: the field, its Properties constant, and a literal Add
		/// here.
		/// </summary>
		public List<string> GetKeyList()
		{
			if (keyList == null)
			{
				keyList = new List<string>();
				keyList.Add("vip_lv");
				keyList.Add("cost_levelup");
				keyList.Add("price_original");
				keyList.Add("price_discount");
				keyList.Add("gift");
				keyList.Add("red_packet");
				keyList.Add("spiritFam_buy");
				keyList.Add("ap_times");
				keyList.Add("goldenget_times");
				keyList.Add("VIP_offline_time");
				keyList.Add("VIP_offline_exp");
				keyList.Add("gold_totem_time");
				keyList.Add("exp_totem_time");
				keyList.Add("personal_boss");
				keyList.Add("team_boss");
				keyList.Add("pvp");
				keyList.Add("pvp_point");
				keyList.Add("boss_set");
				keyList.Add("world_boss");
				keyList.Add("donate");
				keyList.Add("wanted_gold");
				keyList.Add("wanted_exp");
				keyList.Add("devil_reward");
				keyList.Add("fam_reward");
				keyList.Add("bag_needTimes");
				keyList.Add("store_needTimes");				
			}
			return keyList;
		}				   
	}
	/// <summary>
	/// Five columns keyed by an int id. name is the only string, and day, price and diamond_daily
	/// are ints.
	/// </summary>
	public class VIP_Card
	{
		public const string TB_NAME = "VIP_Card";
		public class Properties{
			public const string id = "id";
			public const string name = "name";
			public const string day = "day";
			public const string price = "price";
			public const string diamond_daily = "diamond_daily";
		}
		/**
		 * 类型
		 */
		public int id;
		/**
		 * 卡名称
		 */
		public string name;
		/**
		 * 时间
		 */
		public int day;
		/**
		 * 花费
		 */
		public int price;
		/**
		 * 每日返还钻石数
		 */
		public int diamond_daily;
		
		private List<string> keyList;
		/// <summary>
		/// A first call on a new VIP_Card row returns the five names id, name, day, price and
		/// diamond_daily in that order.
		/// </summary>
		public List<string> GetKeyList()
		{
			if (keyList == null)
			{
				keyList = new List<string>();
				keyList.Add("id");
				keyList.Add("name");
				keyList.Add("day");
				keyList.Add("price");
				keyList.Add("diamond_daily");				
			}
			return keyList;
		}				   
	}
	/// <summary>
	/// Three columns: an int id and two strings. mission_des and wanted_icon are kept as text, so
	/// no lookup or parsing happens here.
	/// </summary>
	public class acctask_agg
	{
		public const string TB_NAME = "acctask_agg";
		public class Properties{
			public const string id = "id";
			public const string mission_des = "mission_des";
			public const string wanted_icon = "wanted_icon";
		}
		/**
		 * 任务对象
		 */
		public int id;
		/**
		 * 描述
		 */
		public string mission_des;
		/**
		 * 弹窗显示的头像
		 */
		public string wanted_icon;
		
		private List<string> keyList;
		public List<string> GetKeyList()
		{
			if (keyList == null)
			{
				keyList = new List<string>();
				keyList.Add("id");
				keyList.Add("mission_des");
				keyList.Add("wanted_icon");				
			}
			return keyList;
		}				   
	}
	/// <summary>
	/// Both acctask_xs1 and acctask_xs2 are plain ints rather than bools, so any flag test has to
	/// compare against a number. acctask_reward is held as a string even though its neighbours are
	/// ints.
	/// </summary>
	public class acctask_chain
	{
		public const string TB_NAME = "acctask_chain";
		public class Properties{
			public const string id = "id";
			public const string acctask_no = "acctask_no";
			public const string acctask_reward = "acctask_reward";
			public const string acctask_xs1 = "acctask_xs1";
			public const string acctask_xs2 = "acctask_xs2";
		}
		/**
		 * id
		 */
		public int id;
		/**
		 * 链条ID
		 */
		public int acctask_no;
		/**
		 * 完成一次成就任务奖励，存掉落包id
		 */
		public string acctask_reward;
		/**
		 * 是否屏蔽成就系统，1为屏蔽
		 */
		public int acctask_xs1;
		/**
		 * 是否屏蔽成就系统中，所有的新手相关指引
		 */
		public int acctask_xs2;
		
		private List<string> keyList;
		public List<string> GetKeyList()
		{
			if (keyList == null)
			{
				keyList = new List<string>();
				keyList.Add("id");
				keyList.Add("acctask_no");
				keyList.Add("acctask_reward");
				keyList.Add("acctask_xs1");
				keyList.Add("acctask_xs2");				
			}
			return keyList;
		}				   
	}
	/// <summary>
	/// Keyed by an int level and followed by six string columns, reward_show1 to reward_show6.
	/// GetKeyList adds them in numeric order after "level", seven names in all.
	/// </summary>
	public class acctask_reward
	{
		public const string TB_NAME = "acctask_reward";
		public class Properties{
			public const string level = "level";
			public const string reward_show1 = "reward_show1";
			public const string reward_show2 = "reward_show2";
			public const string reward_show3 = "reward_show3";
			public const string reward_show4 = "reward_show4";
			public const string reward_show5 = "reward_show5";
			public const string reward_show6 = "reward_show6";
		}
		/**
		 * 等级，对应链条表的acctask_reward
		 */
		public int level;
		public string reward_show1 ;
		public string reward_show2 ;
		public string reward_show3 ;
		public string reward_show4 ;
		public string reward_show5 ;
		public string reward_show6 ;
		
		private List<string> keyList;
		public List<string> GetKeyList()
		{
			if (keyList == null)
			{
				keyList = new List<string>();
				keyList.Add("level");
				keyList.Add("reward_show1");
				keyList.Add("reward_show2");
				keyList.Add("reward_show3");
				keyList.Add("reward_show4");
				keyList.Add("reward_show5");
				keyList.Add("reward_show6");				
			}
			return keyList;
		}				   
	}
	/// <summary>
	/// Nine columns. value and reward are strings, and level and way are ints. The column Count
	/// begins with a capital letter, and the field, the Properties constant and the key literal all
	/// keep that same spelling.
	/// </summary>
	public class achievement
	{
		public const string TB_NAME = "achievement";
		public class Properties{
			public const string id = "id";
			public const string name = "name";
			public const string des = "des";
			public const string icon = "icon";
			public const string value = "value";
			public const string reward = "reward";
			public const string level = "level";
			public const string way = "way";
			public const string Count = "Count";
		}
		/**
		 * id
		 */
		public int id;
		/**
		 * 成长目标名称
		 */
		public string name ;
		/**
		 * 成长目标描述
		 */
		public string des ;
		public string icon ;
		/**
		 * 需要完成的数值
		 */
		public string value ;
		/**
		 * 奖励的道具与相应数量
		 */
		public string reward ;
		public int level;
		/**
		 * 跳转UI在clienttabledata_jump.xml有配
		 */
		public int way;
		/// <summary>
		/// Count is a string column whose name matches the capitalised constant above.
		/// </summary>
		public string Count ;
		
		private List<string> keyList;
		public List<string> GetKeyList()
		{
			if (keyList == null)
			{
				keyList = new List<string>();
				keyList.Add("id");
				keyList.Add("name");
				keyList.Add("des");
				keyList.Add("icon");
				keyList.Add("value");
				keyList.Add("reward");
				keyList.Add("level");
				keyList.Add("way");
				keyList.Add("Count");				
			}
			return keyList;
		}				   
	}
	/// <summary>
	/// Three columns, id, name and des, with the same names as the first three columns of
	/// achievement.
	/// </summary>
	public class achievement_des
	{
		public const string TB_NAME = "achievement_des";
		public class Properties{
			public const string id = "id";
			public const string name = "name";
			public const string des = "des";
		}
		/**
		 * 类型
		 */
		public int id;
		public string name ;
		public string des ;
		
		private List<string> keyList;
		public List<string> GetKeyList()
		{
			if (keyList == null)
			{
				keyList = new List<string>();
				keyList.Add("id");
				keyList.Add("name");
				keyList.Add("des");				
			}
			return keyList;
		}				   
	}
	/// <summary>
	/// Thirteen columns, of which only id, type and time_type are ints. Every date and time column
	/// is stored as a raw string, and this class does no parsing of the formats that the field
	/// comments describe.
	/// </summary>
	public class activity
	{
		public const string TB_NAME = "activity";
		public class Properties{
			public const string id = "id";
			public const string type = "type";
			public const string time_type = "time_type";
			public const string begin_date = "begin_date";
			public const string end_date = "end_date";
			public const string time_node = "time_node";
			public const string herald_time = "herald_time";
			public const string herald_content = "herald_content";
			public const string icon_time = "icon_time";
			public const string begin_time = "begin_time";
			public const string end_time = "end_time";
			public const string icon_close_time = "icon_close_time";
			public const string param = "param";
		}
		/**
		 * 自增ID
		 */
		public int id;
		/**
		 * 活动类型ID
		 */
		public int type;
		/**
		 * 静态逻辑静态与否，0静态 1动态
		 */
		public int time_type;
		/**
		 * 活动起始日期
		 */
		public string begin_date ;
		/**
		 * 活动结束日期
		 */
		public string end_date ;
		/**
		 * 允许预告的时间
		 */
		public string time_node ;
		/**
		 * 允许广播的时间
		 */
		public string herald_time ;
		/**
		 * 广播内容ID，对应client_tipstable
		 */
		public string herald_content ;
		/**
		 * 加标签的时间，在该时间段内活动右上角加标签，/分割，两个时间，前一个为开始时间点，后一个为结束时间点
		 */
		public string icon_time ;
		/**
		 * 活动开始时间：格式类似“10：00-22：00”，-后面可以写时间，前面不能有时间，不写“-”就是一直
		 */
		public string begin_time ;
		/**
		 * 活动结束时间
		 */
		public string end_time ;
		/**
		 * 到关闭活动时间时，活动icon消失
		 */
		public string icon_close_time ;
		/**
		 * 活动参数 活动1显示标签的等级/显示条件
		 */
		public string param ;
		
		/// <summary>
		/// The cache for this row's thirteen column names; like all keyList fields it is private,
		/// so it can only be reached through GetKeyList.
		/// </summary>
		private List<string> keyList;
		public List<string> GetKeyList()
		{
			if (keyList == null)
			{
				keyList = new List<string>();
				keyList.Add("id");
				keyList.Add("type");
				keyList.Add("time_type");
				keyList.Add("begin_date");
				keyList.Add("end_date");
				keyList.Add("time_node");
				keyList.Add("herald_time");
				keyList.Add("herald_content");
				keyList.Add("icon_time");
				keyList.Add("begin_time");
				keyList.Add("end_time");
				keyList.Add("icon_close_time");
				keyList.Add("param");				
			}
			return keyList;
		}				   
	}
	/// <summary>
	/// Same two-column shape as Synthesis_des: an int id and a string name.
	/// </summary>
	public class adventure_des
	{
		public const string TB_NAME = "adventure_des";
		public class Properties{
			public const string id = "id";
			public const string name = "name";
		}
		public int id;
		public string name ;
		
		private List<string> keyList;
		public List<string> GetKeyList()
		{
			if (keyList == null)
			{
				keyList = new List<string>();
				keyList.Add("id");
				keyList.Add("name");				
			}
			return keyList;
		}				   
	}
	/// <summary>
	/// Twelve columns. cost, admire_reward and ref_cost are strings, and the rest are ints,
	/// including the three values that the field comments give in seconds.
	/// </summary>
	public class arena_data
	{
		public const string TB_NAME = "arena_data";
		public class Properties{
			public const string id = "id";
			public const string cost = "cost";
			public const string admire_reward = "admire_reward";
			public const string admire_value = "admire_value";
			public const string ref_num = "ref_num";
			public const string ref_cost = "ref_cost";
			public const string interval = "interval";
			public const string reward_time = "reward_time";
			public const string last = "last";
			public const string level_limit = "level_limit";
			public const string vip_limit = "vip_limit";
			public const string map = "map";
		}
		public int id;
		/**
		 * 挑战开销
		 */
		public string cost ;
		/**
		 * 膜拜奖励
		 */
		public string admire_reward ;
		/// <summary>
		/// admire_value is an int, while the admire_reward next to it is a string.
		/// </summary>
		public int admire_value;
		/**
		 * 可刷新次数
		 */
		public int ref_num;
		/**
		 * 刷新扣费
		 */
		public string ref_cost ;
		/**
		 * 冷却时间；单位秒
		 */
		public int interval;
		/**
		 * 结算周期 单位秒
		 */
		public int reward_time;
		/**
		 * 对手存续时间（下次匹配时间） 单位秒
		 */
		public int last;
		/// <summary>
		/// level_limit is an int with no comment of its own; it comes right before vip_limit in
		/// both the fields and the keys.
		/// </summary>
		public int level_limit;
		/**
		 * 需达到vip等级方可解锁
		 */
		public int vip_limit;
		public int map;
		
		private List<string> keyList;
		public List<string> GetKeyList()
		{
			if (keyList == null)
			{
				keyList = new List<string>();
				keyList.Add("id");
				keyList.Add("cost");
				keyList.Add("admire_reward");
				keyList.Add("admire_value");
				keyList.Add("ref_num");
				keyList.Add("ref_cost");
				keyList.Add("interval");
				keyList.Add("reward_time");
				keyList.Add("last");
				keyList.Add("level_limit");
				keyList.Add("vip_limit");
				keyList.Add("map");				
			}
			return keyList;
		}				   
	}
	/// <summary>
	/// Twelve columns, all ints except name and fullpathname. isloop and volume are ints too, so
	/// there are no bool or float fields in this row.
	/// </summary>
	public class audio
	{
		public const string TB_NAME = "audio";
		public class Properties{
			public const string id = "id";
			public const string name = "name";
			public const string fullpathname = "fullpathname";
			public const string panlevel = "panlevel";
			public const string volume = "volume";
			public const string active_distance = "active_distance";
			public const string isloop = "isloop";
			public const string delay = "delay";
			public const string fadein_time = "fadein_time";
			public const string fadeout_time = "fadeout_time";
			public const string curmaxplayingcount = "curmaxplayingcount";
			public const string priority = "priority";
		}
		/**
		 * 自增id
		 */
		public int id;
		/**
		 * 名称
		 */
		public string name ;
		/**
		 * 路径名称
		 */
		public string fullpathname ;
		/**
		 * 音频渐变属性1-平面2-立体
		 */
		public int panlevel;
		/// <summary>
		/// volume and active_distance are whole numbers; any scaling into a fractional range is not
		/// done in this class.
		/// </summary>
		public int volume;
		public int active_distance;
		/**
		 * 是否循环
		 */
		public int isloop;
		/**
		 * 播放延迟
		 */
		public int delay;
		/**
		 * 淡入时间
		 */
		public int fadein_time;
		/**
		 * 淡出时间
		 */
		public int fadeout_time;
		/// <summary>
		/// curmaxplayingcount and priority close the column list, in the same order as the last two
		/// keys in GetKeyList.
		/// </summary>
		public int curmaxplayingcount;
		public int priority;
		
		private List<string> keyList;
		public List<string> GetKeyList()
		{
			if (keyList == null)
			{
				keyList = new List<string>();
				keyList.Add("id");
				keyList.Add("name");
				keyList.Add("fullpathname");
				keyList.Add("panlevel");
				keyList.Add("volume");
				keyList.Add("active_distance");
				keyList.Add("isloop");
				keyList.Add("delay");
				keyList.Add("fadein_time");
				keyList.Add("fadeout_time");
				keyList.Add("curmaxplayingcount");
				keyList.Add("priority");				
			}
			return keyList;
		}				   
	}
	/// <summary>
	/// Has no single id column; profession and step come first. The name column is the only string.
	/// </summary>
	public class awake_des
	{
		public const string TB_NAME = "awake_des";
		public class Properties{
			public const string profession = "profession";
			public const string step = "step";
			public const string name = "name";
		}
		/**
		 * 职业
		 */
		public int profession;
		/**
		 * 阶
		 */
		public int step;
		/**
		 * resname名称
		 */
		public string name ;
		
		private List<string> keyList;
		public List<string> GetKeyList()
		{
			if (keyList == null)
			{
				keyList = new List<string>();
				keyList.Add("profession");
				keyList.Add("step");
				keyList.Add("name");				
			}
			return keyList;
		}				   
	}
	/// <summary>
	/// Begins with the same profession and step int columns as awake_des, followed by seven more
	/// columns. cost, new_function, new_skill and ability are strings.
	/// </summary>
	public class awaken
	{
		public const string TB_NAME = "awaken";
		public class Properties{
			public const string profession = "profession";
			public const string step = "step";
			public const string icon = "icon";
			public const string mission = "mission";
			public const string cost = "cost";
			public const string new_function = "new_function";
			public const string new_skill = "new_skill";
			public const string ability = "ability";
			public const string awaken_lv = "awaken_lv";
		}
		/**
		 * 职业
		 */
		public int profession;
		/**
		 * 阶
		 */
		public int step;
		/**
		 * 进阶icon
		 */
		public string icon ;
		/**
		 * 进阶条件等级
		 */
		public int mission;
		/**
		 * 进阶消耗
		 */
		public string cost ;
		public string new_function ;
		/**
		 * 解锁技能
		 */
		public string new_skill ;
		/**
		 * 进阶加成
		 */
		public string ability ;
		/// <summary>
		/// awaken_lv is the last column and the last key added.
		/// </summary>
		public int awaken_lv;
		
		private List<string> keyList;
		public List<string> GetKeyList()
		{
			if (keyList == null)
			{
				keyList = new List<string>();
				keyList.Add("profession");
				keyList.Add("step");
				keyList.Add("icon");
				keyList.Add("mission");
				keyList.Add("cost");
				keyList.Add("new_function");
				keyList.Add("new_skill");
				keyList.Add("ability");
				keyList.Add("awaken_lv");				
			}
			return keyList;
		}				   
	}
	/// <summary>
	/// Two columns: an int id and the string badwords.
	/// </summary>
	public class bad_words
	{
		public const string TB_NAME = "bad_words";
		public class Properties{
			public const string id = "id";
			public const string badwords = "badwords";
		}
		/**
		 * ID编号
		 */
		public int id;
		/**
		 * 屏蔽字
		 */
		public string badwords ;
		
		private List<string> keyList;
		public List<string> GetKeyList()
		{
			if (keyList == null)
			{
				keyList = new List<string>();
				keyList.Add("id");
				keyList.Add("badwords");				
			}
			return keyList;
		}				   
	}
	/// <summary>
	/// An int id plus the two extension-cost columns that VIP also declares.
	/// </summary>
	public class bag_open
	{
		public const string TB_NAME = "bag_open";
		public class Properties{
			public const string id = "id";
			public const string bag_needTimes = "bag_needTimes";
			public const string store_needTimes = "store_needTimes";
		}
		public int id;
		/**
		 * 口袋扩展扣费
		 */
		public int bag_needTimes;
		/**
		 * 仓库扩展扣费
		 */
		public int store_needTimes;
		
		private List<string> keyList;
		public List<string> GetKeyList()
		{
			if (keyList == null)
			{
				keyList = new List<string>();
				keyList.Add("id");
				keyList.Add("bag_needTimes");
				keyList.Add("store_needTimes");				
			}
			return keyList;
		}				   
	}
	/// <summary>
	/// Three columns, lv, pro and exp. pro is a string between two ints.
	/// </summary>
	public class base_data
	{
		public const string TB_NAME = "base_data";
		public class Properties{
			public const string lv = "lv";
			public const string pro = "pro";
			public const string exp = "exp";
		}
		public int lv;
		public string pro ;
		public int exp;
		
		private List<string> keyList;
		public List<string> GetKeyList()
		{
			if (keyList == null)
			{
				keyList = new List<string>();
				keyList.Add("lv");
				keyList.Add("pro");
				keyList.Add("exp");				
			}
			return keyList;
		}				   
	}
	/// <summary>
	/// Has no id column; shop_stall is the first field and the first key. Of its six columns,
	/// mequip_name and mequip_icon are strings.
	/// </summary>
	public class black_mequip
	{
		public const string TB_NAME = "black_mequip";
		public class Properties{
			public const string shop_stall = "shop_stall";
			public const string mequip_name = "mequip_name";
			public const string mequip_icon = "mequip_icon";
			public const string price_type = "price_type";
			public const string price_num = "price_num";
			public const string unlock_lv = "unlock_lv";
		}
		/**
		 * 摊位
		 */
		public int shop_stall;
		/**
		 * 装备名称
		 */
		public string mequip_name ;
		/**
		 * 装备Icon
		 */
		public string mequip_icon ;
		/**
		 * 货币类型
		 */
		public int price_type;
		/**
		 * 货币价格
		 */
		public int price_num;
		/**
		 * 解锁等级要求
		 */
		public int unlock_lv;
		
		private List<string> keyList;
		public List<string> GetKeyList()
		{
			if (keyList == null)
			{
				keyList = new List<string>();
				keyList.Add("shop_stall");
				keyList.Add("mequip_name");
				keyList.Add("mequip_icon");
				keyList.Add("price_type");
				keyList.Add("price_num");
				keyList.Add("unlock_lv");				
			}
			return keyList;
		}				   
	}
	/// <summary>
	/// Three int columns headed by suit_id, which black_suitshop_ware also declares.
	/// </summary>
	public class black_suitshop
	{
		public const string TB_NAME = "black_suitshop";
		public class Properties{
			public const string suit_id = "suit_id";
			public const string unlock_lv = "unlock_lv";
			public const string sort = "sort";
		}
		/**
		 * ID
		 */
		public int suit_id;
		/**
		 * 解锁等级
		 */
		public int unlock_lv;
		/**
		 * 排序
		 */
		public int sort;
		
		private List<string> keyList;
		public List<string> GetKeyList()
		{
			if (keyList == null)
			{
				keyList = new List<string>();
				keyList.Add("suit_id");
				keyList.Add("unlock_lv");
				keyList.Add("sort");				
			}
			return keyList;
		}				   
	}
	/// <summary>
	/// Six int columns. It repeats suit_id and unlock_lv from black_suitshop and adds rank_lv,
	/// equip_id, currency_id and num.
	/// </summary>
	public class black_suitshop_ware
	{
		public const string TB_NAME = "black_suitshop_ware";
		public class Properties{
			public const string suit_id = "suit_id";
			public const string rank_lv = "rank_lv";
			public const string equip_id = "equip_id";
			public const string currency_id = "currency_id";
			public const string num = "num";
			public const string unlock_lv = "unlock_lv";
		}
		/**
		 * 套装ID
		 */
		public int suit_id;
		/// <summary>
		/// rank_lv has no comment of its own; it is the second column in both the fields and the
		/// key list.
		/// </summary>
		public int rank_lv;
		/**
		 * 装备ID
		 */
		public int equip_id;
		/**
		 * 货币类型
		 */
		public int currency_id;
		/**
		 * 展示数量
		 */
		public int num;
		/**
		 * 解锁等级
		 */
		public int unlock_lv;
		
		private List<string> keyList;
		public List<string> GetKeyList()
		{
			if (keyList == null)
			{
				keyList = new List<string>();
				keyList.Add("suit_id");
				keyList.Add("rank_lv");
				keyList.Add("equip_id");
				keyList.Add("currency_id");
				keyList.Add("num");
				keyList.Add("unlock_lv");				
			}
			return keyList;
		}				   
	}
	/// <summary>
	/// Thirteen columns, headed by instance_id rather than id. reward_show, attribute and skill are
	/// strings and the rest are ints.
	/// </summary>
	public class boss_contortion
	{
		public const string TB_NAME = "boss_contortion";
		public class Properties{
			public const string instance_id = "instance_id";
			public const string need_instance = "need_instance";
			public const string unlock_level = "unlock_level";
			public const string type = "type";
			public const string require_combat = "require_combat";
			public const string monster_id = "monster_id";
			public const string reward_show = "reward_show";
			public const string combat = "combat";
			public const string level_show = "level_show";
			public const string rank_level = "rank_level";
			public const string attribute = "attribute";
			public const string skill = "skill";
			public const string time = "time";
		}
		/**
		 * 对应副本表中的副本Id
		 */
		public int instance_id;
		/**
		 * 成功通过任意关卡后开启本关卡
		 */
		public int need_instance;
		/**
		 * 进入等级
		 */
		public int unlock_level;
		/**
		 * 类型
		 */
		public int type;
		/**
		 * 战力限制
		 */
		public int require_combat;
		/**
		 * 怪物Id
		 */
		public int monster_id;
		/**
		 * 奖励
		 */
		public string reward_show ;
		/**
		 * 推荐战力
		 */
		public int combat;
		/**
		 * 推荐等级
		 */
		public int level_show;
		/**
		 * 推荐阶数
		 */
		public int rank_level;
		/**
		 * 属性
		 */
		public string attribute ;
		/**
		 * 技能
		 */
		public string skill ;
		/**
		 * 时间
		 */
		public int time;
		
		/// <summary>
		/// The list GetKeyList fills starts with "instance_id", and the first call returns all
		/// thirteen names in the order the fields are declared.
		/// </summary>
		private List<string> keyList;
		public List<string> GetKeyList()
		{
			if (keyList == null)
			{
				keyList = new List<string>();
				keyList.Add("instance_id");
				keyList.Add("need_instance");
				keyList.Add("unlock_level");
				keyList.Add("type");
				keyList.Add("require_combat");
				keyList.Add("monster_id");
				keyList.Add("reward_show");
				keyList.Add("combat");
				keyList.Add("level_show");
				keyList.Add("rank_level");
				keyList.Add("attribute");
				keyList.Add("skill");
				keyList.Add("time");				
			}
			return keyList;
		}				   
	}
	/// <summary>
	/// Three columns: min_rank, max_rank and a string award. min_rank comes before max_rank here,
	/// while challenge_list puts max_rank first, and each key list follows its own field order.
	/// </summary>
	public class brawling_rankaward
	{
		public const string TB_NAME = "brawling_rankaward";
		public class Properties{
			public const string min_rank = "min_rank";
			public const string max_rank = "max_rank";
			public const string award = "award";
		}
		/// <summary>
		/// No check in this class ties min_rank to max_rank; both are ordinary int fields.
		/// </summary>
		public int min_rank;
		public int max_rank;
		public string award ;
		
		private List<string> keyList;
		public List<string> GetKeyList()
		{
			if (keyList == null)
			{
				keyList = new List<string>();
				keyList.Add("min_rank");
				keyList.Add("max_rank");
				keyList.Add("award");				
			}
			return keyList;
		}				   
	}
	/// <summary>
	/// The widest table in the file, with 34 columns. It ends with three effect groups, start,
	/// circle and end, each made of an int effect id, an int hang point and a string offset, and
	/// then skillSet.
	/// </summary>
	public class buff
	{
		public const string TB_NAME = "buff";
		public class Properties{
			public const string id = "id";
			public const string type = "type";
			public const string sort = "sort";
			public const string family = "family";
			public const string basic_target = "basic_target";
			public const string range = "range";
			public const string target = "target";
			public const string target_num = "target_num";
			public const string target_condition = "target_condition";
			public const string icon = "icon";
			public const string trigger = "trigger";
			public const string trigger_value = "trigger_value";
			public const string probability = "probability";
			public const string cooldown = "cooldown";
			public const string use_effect = "use_effect";
			public const string effect_par1 = "effect_par1";
			public const string par1_grow = "par1_grow";
			public const string effect_par2 = "effect_par2";
			public const string effect_par3 = "effect_par3";
			public const string time = "time";
			public const string time_grow = "time_grow";
			public const string check_time = "check_time";
			public const string num = "num";
			public const string num_grow = "num_grow";
			public const string start_fx = "start_fx";
			public const string start_fx_hangpoint = "start_fx_hangpoint";
			public const string start_fx_offset = "start_fx_offset";
			public const string circle_fx = "circle_fx";
			public const string circle_fx_hangpoint = "circle_fx_hangpoint";
			public const string circle_fx_offset = "circle_fx_offset";
			public const string end_fx = "end_fx";
			public const string end_fx_hangpoint = "end_fx_hangpoint";
			public const string end_fx_offset = "end_fx_offset";
			public const string skillSet = "skillSet";
		}
		/**
		 * ID
		 */
		public int id;
		/**
		 * 类型
		 */
		public int type;
		/**
		 * 效果分类-buff排序顺序权重表
		 */
		public int sort;
		/**
		 * 效果关联组
		 */
		public int family;
		/**
		 * 基本对象
		 */
		public int basic_target;
		/**
		 * 范围
		 */
		public int range;
		/**
		 * 目标类型关联
		 */
		public int target;
		/// <summary>
		/// target_num and target_condition are ints with no comments of their own; they sit between
		/// target and icon.
		/// </summary>
		public int target_num;
		public int target_condition;
		/**
		 * 图标
		 */
		public int icon;
		/**
		 * 触发时机
		 */
		public int trigger;
		/**
		 * 触发参数
		 */
		public string trigger_value ;
		/**
		 * 触发概率
		 */
		public int probability;
		/**
		 * 触发的cd时间
		 */
		public int cooldown;
		/**
		 * 增益效果关联
		 */
		public string use_effect;
		/**
		 * 效果参数1
		 */
		public string effect_par1 ;
		/// <summary>
		/// par1_grow is a string, while time_grow and num_grow below are ints. Each growth column
		/// comes right after the value it pairs with by name.
		/// </summary>
		public string par1_grow ;
		/**
		 * 效果参数2
		 */
		public string effect_par2 ;
		/**
		 * 效果参数3
		 */
		public string effect_par3 ;
		/**
		 * 生存时间
		 */
		public int time;
		/// <summary>
		/// time_grow follows time in the field order and in the key list.
		/// </summary>
		public int time_grow;
		/**
		 * 作用间隔
		 */
		public int check_time;
		/**
		 * 最大叠加次数
		 */
		public int num;
		/// <summary>
		/// num_grow follows num in the same way.
		/// </summary>
		public int num_grow;
		/**
		 * 开始时生效特效
		 */
		public int start_fx;
		/**
		 * 生效目标挂点
		 */
		public int start_fx_hangpoint;
		/**
		 * 生效偏移量
		 */
		public string start_fx_offset ;
		/**
		 * 持续性特效
		 */
		public int circle_fx;
		/**
		 * 特效目标挂点
		 */
		public int circle_fx_hangpoint;
		/**
		 * 持续特效偏移
		 */
		public string circle_fx_offset ;
		/**
		 * buff消除后特效
		 */
		public int end_fx;
		/**
		 * 消失目标挂点
		 */
		public int end_fx_hangpoint;
		/**
		 * 消失偏移
		 */
		public string end_fx_offset ;
		/**
		 * 技能组颜色
		 */
		public string skillSet ;
		
		/// <summary>
		/// Caches the 34 names once per buff row.
		/// </summary>
		private List<string> keyList;
		/// <summary>
		/// The first call adds 34 literals, from "id" to "skillSet", matching the 34 Properties
		/// constants one for one. A column added to only one of the three places leaves the key
		/// list and the fields out of step.
		/// </summary>
		public List<string> GetKeyList()
		{
			if (keyList == null)
			{
				keyList = new List<string>();
				keyList.Add("id");
				keyList.Add("type");
				keyList.Add("sort");
				keyList.Add("family");
				keyList.Add("basic_target");
				keyList.Add("range");
				keyList.Add("target");
				keyList.Add("target_num");
				keyList.Add("target_condition");
				keyList.Add("icon");
				keyList.Add("trigger");
				keyList.Add("trigger_value");
				keyList.Add("probability");
				keyList.Add("cooldown");
				keyList.Add("use_effect");
				keyList.Add("effect_par1");
				keyList.Add("par1_grow");
				keyList.Add("effect_par2");
				keyList.Add("effect_par3");
				keyList.Add("time");
				keyList.Add("time_grow");
				keyList.Add("check_time");
				keyList.Add("num");
				keyList.Add("num_grow");
				keyList.Add("start_fx");
				keyList.Add("start_fx_hangpoint");
				keyList.Add("start_fx_offset");
				keyList.Add("circle_fx");
				keyList.Add("circle_fx_hangpoint");
				keyList.Add("circle_fx_offset");
				keyList.Add("end_fx");
				keyList.Add("end_fx_hangpoint");
				keyList.Add("end_fx_offset");
				keyList.Add("skillSet");				
			}
			return keyList;
		}				   
	}
	/// <summary>
	/// Nine columns keyed by use_effect. use_effect is an int here but a string in buff, so
	/// matching the two tables needs a conversion on one side.
	/// </summary>
	public class buffEffect
	{
		public const string TB_NAME = "buffEffect";
		public class Properties{
			public const string use_effect = "use_effect";
			public const string effect_type = "effect_type";
			public const string overlay_type = "overlay_type";
			public const string ShaderPriority = "ShaderPriority";
			public const string ShaderName = "ShaderName";
			public const string ShaderParams = "ShaderParams";
			public const string ShaderRequiredScript = "ShaderRequiredScript";
			public const string ShaderRequiredScriptParams = "ShaderRequiredScriptParams";
			public const string HideBones = "HideBones";
		}
		/// <summary>
		/// The first field and the first key of this table.
		/// </summary>
		public int use_effect;
		/**
		 * buffEffect类型  1.换Shader材质 2.隐藏模型的部件
		 */
		public int effect_type;
		/**
		 * 材质替换类型  1 shader  2 Material
		 */
		public int overlay_type;
		/**
		 * 替换材质/shader的层级
		 */
		public int ShaderPriority;
		/**
		 * 替换的材质或shader名字 必须在 1本地shader、material 2本地model与shader的映射  3 Resource/Material 这个文件夹下
		 */
		public string ShaderName ;
		/**
		 * 替换shader需要参数
		 */
		public string ShaderParams ;
		/**
		 * buffEffect替换shader执行时候所用的代码逻辑代码,填入完整的命名空间+类名
		 */
		public string ShaderRequiredScript ;
		/**
		 * 替换shader逻辑代码需要的参数
		 */
		public string ShaderRequiredScriptParams ;
		/**
		 * 隐藏模型的部件，例如翅膀，包含多个部位的时候，多个部位名称之间用逗号分割，最终这个参数需要填入model中Bip001层下的骨骼名称
		 */
		public string HideBones ;
		
		private List<string> keyList;
		public List<string> GetKeyList()
		{
			if (keyList == null)
			{
				keyList = new List<string>();
				keyList.Add("use_effect");
				keyList.Add("effect_type");
				keyList.Add("overlay_type");
				keyList.Add("ShaderPriority");
				keyList.Add("ShaderName");
				keyList.Add("ShaderParams");
				keyList.Add("ShaderRequiredScript");
				keyList.Add("ShaderRequiredScriptParams");
				keyList.Add("HideBones");				
			}
			return keyList;
		}				   
	}
	/// <summary>
	/// Four columns: an int id and three strings, name, des and value.
	/// </summary>
	public class buff_des
	{
		public const string TB_NAME = "buff_des";
		public class Properties{
			public const string id = "id";
			public const string name = "name";
			public const string des = "des";
			public const string value = "value";
		}
		public int id;
		public string name ;
		public string des ;
		public string value ;
		
		private List<string> keyList;
		public List<string> GetKeyList()
		{
			if (keyList == null)
			{
				keyList = new List<string>();
				keyList.Add("id");
				keyList.Add("name");
				keyList.Add("des");
				keyList.Add("value");				
			}
			return keyList;
		}				   
	}
	/// <summary>
	/// Four columns like buff_des, except that the last one is effect_par instead of value.
	/// </summary>
	public class buff_explain
	{
		public const string TB_NAME = "buff_explain";
		public class Properties{
			public const string id = "id";
			public const string name = "name";
			public const string des = "des";
			public const string effect_par = "effect_par";
		}
		/**
		 * ID
		 */
		public int id;
		/**
		 * 名称
		 */
		public string name ;
		/**
		 * 描述
		 */
		public string des ;
		/**
		 * 参数类型
		 */
		public string effect_par ;
		
		private List<string> keyList;
		public List<string> GetKeyList()
		{
			if (keyList == null)
			{
				keyList = new List<string>();
				keyList.Add("id");
				keyList.Add("name");
				keyList.Add("des");
				keyList.Add("effect_par");				
			}
			return keyList;
		}				   
	}
	/// <summary>
	/// Two columns, an int id and the string fx_name.
	/// </summary>
	public class buff_fx_match
	{
		public const string TB_NAME = "buff_fx_match";
		public class Properties{
			public const string id = "id";
			public const string fx_name = "fx_name";
		}
		public int id;
		public string fx_name ;
		
		private List<string> keyList;
		public List<string> GetKeyList()
		{
			if (keyList == null)
			{
				keyList = new List<string>();
				keyList.Add("id");
				keyList.Add("fx_name");				
			}
			return keyList;
		}				   
	}
	/// <summary>
	/// Three int columns in the order id, max_rank, min_rank. GetKeyList keeps that same order.
	/// </summary>
	public class challenge_list
	{
		public const string TB_NAME = "challenge_list";
		public class Properties{
			public const string id = "id";
			public const string max_rank = "max_rank";
			public const string min_rank = "min_rank";
		}
		public int id;
		public int max_rank;
		public int min_rank;
		
		private List<string> keyList;
		public List<string> GetKeyList()
		{
			if (keyList == null)
			{
				keyList = new List<string>();
				keyList.Add("id");
				keyList.Add("max_rank");
				keyList.Add("min_rank");				
			}
			return keyList;
		}				   
	}
	/// <summary>
	/// Three columns: an int id, a string icon and an int type.
	/// </summary>
	public class clocker
	{
		public const string TB_NAME = "clocker";
		public class Properties{
			public const string id = "id";
			public const string icon = "icon";
			public const string type = "type";
		}
		public int id;
		public string icon ;
		public int type;
		
		private List<string> keyList;
		public List<string> GetKeyList()
		{
			if (keyList == null)
			{
				keyList = new List<string>();
				keyList.Add("id");
				keyList.Add("icon");
				keyList.Add("type");				
			}
			return keyList;
		}				   
	}
	/// <summary>
	/// Twelve columns with no comments on any field. name, des, tip_updes and tips_des are strings,
	/// and the rest are ints, including is_plus, is_show and tips_show.
	/// </summary>
	public class commonProperty
	{
		public const string TB_NAME = "commonProperty";
		public class Properties{
			public const string id = "id";
			public const string name = "name";
			public const string num_type = "num_type";
			public const string des = "des";
			public const string sort_id = "sort_id";
			public const string sort_id2 = "sort_id2";
			public const string is_plus = "is_plus";
			public const string is_show = "is_show";
			public const string tip_updes = "tip_updes";
			public const string tips_des = "tips_des";
			public const string combatEff = "combatEff";
			public const string tips_show = "tips_show";
		}
		public int id;
		public string name ;
		public int num_type;
		public string des ;
		public int sort_id;
		public int sort_id2;
		public int is_plus;
		public int is_show;
		public string tip_updes ;
		public string tips_des ;
		public int combatEff;
		public int tips_show;
		
		private List<string> keyList;
		/// <summary>
		/// The first call returns the twelve names in declaration order, from "id" to "tips_show".
		/// </summary>
		public List<string> GetKeyList()
		{
			if (keyList == null)
			{
				keyList = new List<string>();
				keyList.Add("id");
				keyList.Add("name");
				keyList.Add("num_type");
				keyList.Add("des");
				keyList.Add("sort_id");
				keyList.Add("sort_id2");
				keyList.Add("is_plus");
				keyList.Add("is_show");
				keyList.Add("tip_updes");
				keyList.Add("tips_des");
				keyList.Add("combatEff");
				keyList.Add("tips_show");				
			}
			return keyList;
		}				   
	}
    public partial class config_key_value
    {
        /// <summary>
        /// Declared partial and, unlike the other types in this file, without a nested Properties
        /// class, so callers must spell the column names out.
        /// </summary>
        public const string TB_NAME = "config_key_value";
        /// <summary>
        /// Both columns are strings, so any value that stands for a number is kept as text and not
        /// parsed by this class.
        /// </summary>
        public string name;
        public string value;

        private List<string> keyList;
        /// <summary>
        /// Follows the same pattern as the other types: the first call stores a list holding "name"
        /// then "value", and every later call on this instance returns that same list.
        /// </summary>
        public List<string> GetKeyList()
        {
            if (keyList == null)
            {
                keyList = new List<string>();
                keyList.Add("name");
                keyList.Add("value");
            }
            return keyList;
        }
    }
}
