using System.Collections.Generic;

public partial class DBTables {
	public partial class flyConnection
	{
		/// <summary>
		/// Builds the column-name list on first call and caches it in keyList, so later calls
		/// return the same list object. A caller that edits the returned list changes what every
		/// later call returns for this instance.
		/// </summary>
		public List<string> GetKeyList()
		{
			if(keyList == null)
			{
				// The names are added in the table's column order. Each name must match the
				// matching constant in Properties exactly, or that column will not fill its field.
				keyList = new List<string>();
				// The column order is id, source island, destination island, then the pathfinding
				// point id.
				keyList.Add("id");
				keyList.Add("SourceTaiID");
				keyList.Add("DestTaiID");
				keyList.Add("flypointid");
			}
			return keyList;
		}
	
		/// <summary>
		/// These constants give the column names, for use where a name is needed as a string.
		/// </summary>
		public class Properties
		{
			/// <summary>
			///     id	(节点表_id)	(id)	[flypoint<<uid]	queryByIDRecord[!#_all]
			/// </summary>
			public const string id = "id";
		
			/// <summary>
			///    SourceTaiID	(起点岛屿id)	INT	[]	queryByIDRecord[!#_all]
			/// </summary>
			public const string SourceTaiID = "SourceTaiID";
		
			/// <summary>
			///    DestTaiID	(终点岛屿id)	INT	[]	queryByIDRecord[!#_all]
			/// </summary>
			public const string DestTaiID = "DestTaiID";
		
			/// <summary>
			///    flypointid	(寻路底层numid)	INT	[]	queryByIDRecord[!#_all]
			/// </summary>
			public const string flypointid = "flypointid";
		} 
	}

	public class funTrailer
	{
		/// <summary>
		/// TB_NAME is the table name this row class is loaded from.
		/// </summary>
		public const string TB_NAME = "funTrailer";
		public int id;
		//功能预告名称。
		public string name;
		//功能预告描述。
		public string des;
		//展示界面显示图标，icon编号。
		public string icon;
		//预告炒作开启等级，为0默认不开启。
		public int openLv;
		//预告炒作关闭等级，为0默认不关闭。
		public int closeLv;
		//预告炒作关闭关闭任务，为0默认不关闭。
		public int closeMission;

		private List<string> keyList;

		public List<string> GetKeyList()
		{
			if(keyList == null)
			{
				// Seven columns in the same order as the fields above. The loader relies on this
				// order.
				keyList = new List<string>();
				keyList.Add("id");
				keyList.Add("name");
				keyList.Add("des");
				keyList.Add("icon");
				keyList.Add("openLv");
				keyList.Add("closeLv");
				keyList.Add("closeMission");
			}
			return keyList;
		}

		public class Properties
		{
			/// <summary>
			///    id	()	INT	[]	queryByIDRecord
			/// </summary>
			public const string id = "id";

			/// <summary>
			/// 功能预告名称。
			///    name	(功能预告名称)	STRING(255)	[]	queryByIDRecord
			/// </summary>
			public const string name = "name";

			/// <summary>
			/// 功能预告描述。
			///    des	(功能预告描述)	STRING(255)	[]	queryByIDRecord
			/// </summary>
			public const string des = "des";

			/// <summary>
			/// 展示界面显示图标，icon编号。
			///    icon	(展示icon)	STRING(255)	[]	queryByIDRecord
			/// </summary>
			public const string icon = "icon";

			/// <summary>
			///    openLv	(开启等级)	INT	[]	queryByIDRecord
			/// </summary>
			public const string openLv = "openLv";

			/// <summary>
			///    closeLv	(关闭等级)	INT	[]	queryByIDRecord
			/// </summary>
			public const string closeLv = "closeLv";

			/// <summary>
			///    closeMission	(关闭任务)	INT	[]	queryByIDRecord
			/// </summary>
			public const string closeMission = "closeMission";
		}
	}

	public class funTrailer_des
	{
		public const string TB_NAME = "funTrailer_des";
		public int id;
		//功能预告名称。
		public string name;
		//功能预告描述。
		public string des;

		private List<string> keyList;

		public List<string> GetKeyList()
		{
			if(keyList == null)
			{
				// This table shares the id, name and des columns with funTrailer and lists them in
				// the same order.
				keyList = new List<string>();
				keyList.Add("id");
				keyList.Add("name");
				keyList.Add("des");
			}
			return keyList;
		}

		public class Properties
		{
			/// <summary>
			///    id	()	INT	[]	queryByIDRecord
			/// </summary>
			public const string id = "id";

			/// <summary>
			/// 功能预告名称。
			///    name	(功能预告名称)	STRING(255)	[]	queryByIDRecord
			/// </summary>
			public const string name = "name";

			/// <summary>
			/// 功能预告描述。
			///    des	(功能预告描述)	STRING(255)	[]	queryByIDRecord
			/// </summary>
			public const string des = "des";
		}
	}

	public class gem_position
	{
		public const string TB_NAME = "gem_position";
		public int equip_type;
		//宝石对应部位编号
		public int gamNum;
		//1普通部位, 2特殊部位
		public int isSpecial;

		private List<string> keyList;

		public List<string> GetKeyList()
		{
			if(keyList == null)
			{
				// equip_type comes first and serves as the row key.
				keyList = new List<string>();
				keyList.Add("equip_type");
				keyList.Add("gamNum");
				keyList.Add("isSpecial");
			}
			return keyList;
		}

		public class Properties
		{
			/// <summary>
			///    equip_type	()	INT	[]	queryByIDRecord
			/// </summary>
			public const string equip_type = "equip_type";

			/// <summary>
			/// 宝石对应部位编号
			///    gamNum	(宝石部位)	INT	[]	queryByIDRecord
			/// </summary>
			public const string gamNum = "gamNum";

			/// <summary>
			/// 1普通部位, 2特殊部位
			///    isSpecial	(是否特殊部位)	INT	[]	queryByIDRecord
			/// </summary>
			public const string isSpecial = "isSpecial";
		}
	}

	public class gem_property1
	{
		public const string TB_NAME = "gem_property1";
		public int itemId;
		public string property1;
		public string property2;
		public string property3;
		public string property4;
		public string property5;
		public string property6;
		public string property7;
		public string property8;
		public string property9;
		public string property10;
		public string property11;
		public string property12;

		private List<string> keyList;

		public List<string> GetKeyList()
		{
			if(keyList == null)
			{
				// itemId is followed by property1 through property12 in numeric order. The
				// Properties comments give the stat each column holds, such as property1 for 生命.
				keyList = new List<string>();
				keyList.Add("itemId");
				keyList.Add("property1");
				keyList.Add("property2");
				keyList.Add("property3");
				keyList.Add("property4");
				keyList.Add("property5");
				keyList.Add("property6");
				keyList.Add("property7");
				keyList.Add("property8");
				keyList.Add("property9");
				keyList.Add("property10");
				keyList.Add("property11");
				keyList.Add("property12");
			}
			return keyList;
		}

		public class Properties
		{
			/// <summary>
			///    itemId	()	INT	[]	queryByIDRecord
			/// </summary>
			public const string itemId = "itemId";

			/// <summary>
			///    property1	(生命)	STRING(255)	[]	queryByIDRecord
			/// </summary>
			public const string property1 = "property1";

			/// <summary>
			///    property2	(物理攻击)	STRING(255)	[]	queryByIDRecord
			/// </summary>
			public const string property2 = "property2";

			/// <summary>
			///    property3	(物理防御)	STRING(255)	[]	queryByIDRecord
			/// </summary>
			public const string property3 = "property3";

			/// <summary>
			///    property4	(精神攻击)	STRING(255)	[]	queryByIDRecord
			/// </summary>
			public const string property4 = "property4";

			/// <summary>
			///    property5	(精神防御)	STRING(255)	[]	queryByIDRecord
			/// </summary>
			public const string property5 = "property5";

			/// <summary>
			///    property6	(行动力)	STRING(255)	[]	queryByIDRecord
			/// </summary>
			public const string property6 = "property6";

			/// <summary>
			///    property7	(命中)	STRING(255)	[]	queryByIDRecord
			/// </summary>
			public const string property7 = "property7";

			/// <summary>
			///    property8	(闪避)	STRING(255)	[]	queryByIDRecord
			/// </summary>
			public const string property8 = "property8";

			/// <summary>
			///    property9	(暴击)	STRING(255)	[]	queryByIDRecord
			/// </summary>
			public const string property9 = "property9";

			/// <summary>
			///    property10	(格挡)	STRING(255)	[]	queryByIDRecord
			/// </summary>
			public const string property10 = "property10";

			/// <summary>
			///    property11	(速度)	STRING(255)	[]	queryByIDRecord
			/// </summary>
			public const string property11 = "property11";

			/// <summary>
			///    property12	(物理穿透)	STRING(255)	[]	queryByIDRecord
			/// </summary>
			public const string property12 = "property12";
		}
	}

	public class gem_punch
	{
		public const string TB_NAME = "gem_punch";
		public int equip_type;
		//部位开孔对应孔位
		public int equip_hole1;
		public int equip_hole2;
		public int equip_hole3;
		public int equip_hole4;
		public int equip_hole5;

		private List<string> keyList;
		
		public List<string> GetKeyList()
		{
			if(keyList == null)
			{
				// Holes 1 through 5 follow equip_type in order. Only equip_hole1 carries a
				// description in Properties.
				keyList = new List<string>();
				keyList.Add("equip_type");
				keyList.Add("equip_hole1");
				keyList.Add("equip_hole2");
				keyList.Add("equip_hole3");
				keyList.Add("equip_hole4");
				keyList.Add("equip_hole5");
			}
			return keyList;
		}
	
		public class Properties
		{
			/// <summary>
			///    equip_type	()	INT	[]	queryByIDRecord[!#_all]
			/// </summary>
			public const string equip_type = "equip_type";
		
			/// <summary>
			///    equip_hole1	(部位开孔对应孔位)	INT	[]	queryByIDRecord[!#_all]
			/// </summary>
			public const string equip_hole1 = "equip_hole1";
		
			/// <summary>
			///    equip_hole2	()	INT	[]	queryByIDRecord[!#_all]
			/// </summary>
			public const string equip_hole2 = "equip_hole2";
		
			/// <summary>
			///    equip_hole3	()	INT	[]	queryByIDRecord[!#_all]
			/// </summary>
			public const string equip_hole3 = "equip_hole3";
		
			/// <summary>
			///    equip_hole4	()	INT	[]	queryByIDRecord[!#_all]
			/// </summary>
			public const string equip_hole4 = "equip_hole4";
		
			/// <summary>
			///    equip_hole5	()	INT	[]	queryByIDRecord[!#_all]
			/// </summary>
			public const string equip_hole5 = "equip_hole5";
		} 
	}

	public class gem_remove
	{
		public const string TB_NAME = "gem_remove";
		public int rank;
		public int cost_money;

		private List<string> keyList;
		
		public List<string> GetKeyList()
		{
			if(keyList == null)
			{
				// Removal cost per rank. The rank column comes first.
				keyList = new List<string>();
				keyList.Add("rank");
				keyList.Add("cost_money");
			}
			return keyList;
		}
	
		public class Properties
		{
			/// <summary>
			///    rank	()	INT	[]	queryByIDRecord[!#_all]
			/// </summary>
			public const string rank = "rank";
		
			/// <summary>
			///    cost_money	()	INT	[]	queryByIDRecord[!#_all]
			/// </summary>
			public const string cost_money = "cost_money";
		} 
	}


	public class get_way
	{
		public const string TB_NAME = "get_way";
		public int id;
		public int type;
		public int function_id;
		public string parameter;
		public int level_lower;
		public int level_upper;
		
		private List<string> keyList;
		
		public List<string> GetKeyList()
		{
			if(keyList == null)
			{
				// get_way rows pair a jump target (function_id) with an extra string parameter.
				// level_lower and level_upper follow, in the order listed.
				keyList = new List<string>();
				keyList.Add("id");
				keyList.Add("type");
				keyList.Add("function_id");
				keyList.Add("parameter");
				keyList.Add("level_lower");
				keyList.Add("level_upper");
			}
			return keyList;
		}
		
		public class Properties
		{
			/// <summary>
			///    id	()	INT	[]	queryByIDRecord
			/// </summary>
			public const string id = "id";
			
			/// <summary>
			///    type	()	INT	[]	queryByIDRecord
			/// </summary>
			public const string type = "type";
			
			/// <summary>
			///    function_id	(跳转功能)	INT	[]	queryByIDRecord
			/// </summary>
			public const string function_id = "function_id";
			
			/// <summary>
			///    parameter	(附加参数)	STRING(255)	[]	queryByIDRecord
			/// </summary>
			public const string parameter = "parameter";
			
			/// <summary>
			///    level_lower	()	INT	[]	queryByIDRecord
			/// </summary>
			public const string level_lower = "level_lower";
			
			/// <summary>
			///    level_upper	()	INT	[]	queryByIDRecord
			/// </summary>
			public const string level_upper = "level_upper";
		} 
	}

	public class getgold_costnum
	{
		public const string TB_NAME = "getgold_costnum";
		public int num;
		public int cost;
		
		private List<string> keyList;
		
		public List<string> GetKeyList()
		{
			if(keyList == null)
			{
				// num is the purchase count and cost is the diamonds charged for that count, per
				// the Properties comments.
				keyList = new List<string>();
				keyList.Add("num");
				keyList.Add("cost");
			}
			return keyList;
		}
		
		public class Properties
		{
			/// <summary>
			///    num	(次数)	INT	[]	queryByIDRecord
			/// </summary>
			public const string num = "num";
			
			/// <summary>
			///    cost	(消耗钻石)	INT	[]	queryByIDRecord
			/// </summary>
			public const string cost = "cost";
		} 
	}

	public class getgold_receivenum
	{
		public const string TB_NAME = "getgold_receivenum";
		public int level;
		public int base_num;
		
		private List<string> keyList;
		
		public List<string> GetKeyList()
		{
			if(keyList == null)
			{
				// level is the claim level and base_num is the default amount received per claim.
				keyList = new List<string>();
				keyList.Add("level");
				keyList.Add("base_num");
			}
			return keyList;
		}
		
		public class Properties
		{
			/// <summary>
			///    level	(领取奖励等级)	INT	[]	queryByIDRecord
			/// </summary>
			public const string level = "level";
			
			/// <summary>
			///    base_num	(默认领取一次数量)	INT	[]	queryByIDRecord
			/// </summary>
			public const string base_num = "base_num";
		} 
	}

	public class getway_des
	{
		public const string TB_NAME = "getway_des";
		public int id;
		public string name;
		public string desc;
		
		private List<string> keyList;
		
		public List<string> GetKeyList()
		{
			if(keyList == null)
			{
				keyList = new List<string>();
				keyList.Add("id");
				keyList.Add("name");
				keyList.Add("desc");
			}
			return keyList;
		}
		
		public class Properties
		{
			/// <summary>
			///    id	()	INT	[]	queryByIDRecord[!#_all]
			/// </summary>
			public const string id = "id";
			
			/// <summary>
			///    name	()	STRING(255)	[]	queryByIDRecord[!#_all]
			/// </summary>
			public const string name = "name";
			
			/// <summary>
			///    desc	()	STRING(255)	[]	queryByIDRecord[!#_all]
			/// </summary>
			public const string desc = "desc";
		} 
	}

	public class guide
	{
		public const string TB_NAME = "guide";
		public int id;
		//描述
		public string value;
		//是否强制引导
		public int isForce;
		//是否关闭主界面
		public int closeUi;
		//持续时间
		public int duration;
		//显示进度条时间
		public int proDuration;
		//是否是最后一步，0为中途步骤，1为中途步骤但不记录服务器；其他数字是设置要跳转的下一步骤;2蓝门引导，记录domain(0)，3蓝门引导不记录服务器
		public int serverRecord;
		//是否是副本引导，0为不是，1为是
		public int isFbTrigger;
		//是否指向引导
		public int arrowPoint;
		//引导方向，左0右1上2下3
		public int isarrow;
		//是否特效引导
		public int isEffect;
		//是否需要动态箭头图标
		public int isRound;
		//特效引导的说话
		public string words;
		//是否需要提示好评系统;0带引导 1不带引导
		public string isPraise;

		private List<string> keyList;

		public List<string> GetKeyList()
		{
			if(keyList == null)
			{
				// Fourteen guide columns. "isPraise" is a string column even though its comment
				// describes 0/1 values, so readers must parse it rather than compare it as an int.
				keyList = new List<string>();
				keyList.Add("id");
				keyList.Add("value");
				keyList.Add("isForce");
				keyList.Add("closeUi");
				keyList.Add("duration");
				keyList.Add("proDuration");
				keyList.Add("serverRecord");
				keyList.Add("isFbTrigger");
				keyList.Add("arrowPoint");
				keyList.Add("isarrow");
				keyList.Add("isEffect");
				keyList.Add("isRound");
				keyList.Add("words");
				keyList.Add("isPraise");
			}
			return keyList;
		}

		public class Properties
		{
			/// <summary>
			///    id	()	INT	[]	queryByIDRecord
			/// </summary>
			public const string id = "id";

			/// <summary>
			/// 描述
			///    value	(描述)	STRING(255)	[]	queryByIDRecord
			/// </summary>
			public const string value = "value";

			/// <summary>
			/// 是否强制引导
			///    isForce	(强制)	INT	[]	queryByIDRecord
			/// </summary>
			public const string isForce = "isForce";

			/// <summary>
			/// 是否关闭主界面
			///    closeUi	(关闭主界面)	INT	[]	queryByIDRecord
			/// </summary>
			public const string closeUi = "closeUi";

			/// <summary>
			/// 持续时间
			///    duration	(自动引导)	INT	[]	queryByIDRecord
			/// </summary>
			public const string duration = "duration";

			/// <summary>
			/// 显示进度条时间
			///    proDuration	(进度条)	INT	[]	queryByIDRecord
			/// </summary>
			public const string proDuration = "proDuration";

			/// <summary>
			/// 是否是最后一步，0为中途步骤，1为中途步骤但不记录服务器；其他数字是设置要跳转的下一步骤;2蓝门引导，记录domain(0)，3蓝门引导不记录服务器
			///    serverRecord	(服务器记录)	INT	[]	queryByIDRecord
			/// </summary>
			public const string serverRecord = "serverRecord";

			/// <summary>
			/// 是否是副本引导，0为不是，1为是
			///    isFbTrigger	(副本引导)	INT	[]	queryByIDRecord
			/// </summary>
			public const string isFbTrigger = "isFbTrigger";

			/// <summary>
			/// 是否指向引导
			///    arrowPoint	(是否指向)	INT	[]	queryByIDRecord
			/// </summary>
			public const string arrowPoint = "arrowPoint";

			/// <summary>
			/// 引导方向，左0右1上2下3
			///    isarrow	(引导对话朝向)	INT	[]	queryByIDRecord
			/// </summary>
			public const string isarrow = "isarrow";

			/// <summary>
			/// 是否特效引导
			///    isEffect	(特效)	INT	[]	queryByIDRecord
			/// </summary>
			public const string isEffect = "isEffect";

			/// <summary>
			/// 是否需要动态箭头图标
			///    isRound	(动态箭头)	INT	[]	queryByIDRecord
			/// </summary>
			public const string isRound = "isRound";

			/// <summary>
			/// 特效引导的说话
			///    words	(说话)	STRING(255)	[]	queryByIDRecord
			/// </summary>
			public const string words = "words";

			/// <summary>
			/// 是否需要提示好评系统;0带引导 1不带引导
			///    isPraise	(好评提通知)	STRING(255)	[]	queryByIDRecord
			/// </summary>
			public const string isPraise = "isPraise";
		}
	}

	public class guide_chain
	{
		public const string TB_NAME = "guide_chain";
		public int chainId;
		public string guideChain;
		public int endId;
		public int guideNum;

		private List<string> keyList;
		
		public List<string> GetKeyList()
		{
			if(keyList == null)
			{
				// guideChain is stored as a string; endId and guideNum follow it.
				keyList = new List<string>();
				keyList.Add("chainId");
				keyList.Add("guideChain");
				keyList.Add("endId");
				keyList.Add("guideNum");
			}
			return keyList;
		}
	
		public class Properties
		{
			/// <summary>
			///    chainId	()	INT	[]	queryByIDRecord[!#_all]
			/// </summary>
			public const string chainId = "chainId";
		
			/// <summary>
			///    guideChain	()	STRING(255)	[]	queryByIDRecord[!#_all]
			/// </summary>
			public const string guideChain = "guideChain";
		
			/// <summary>
			///    endId	()	INT	[]	queryByIDRecord[!#_all]
			/// </summary>
			public const string endId = "endId";
		
			/// <summary>
			///    guideNum	()	INT	[]	queryByIDRecord[!#_all]
			/// </summary>
			public const string guideNum = "guideNum";
		} 
	}

	public class guild
	{
		public const string TB_NAME = "guild";
		public int guild_lv;
		public int money;
		public int member_max;
		public int vpresident_max;
		public int elite_max;

		private List<string> keyList;
		
		public List<string> GetKeyList()
		{
			if(keyList == null)
			{
				// One row per guild level, holding the funds and the member, vice-president and
				// elite caps at that level.
				keyList = new List<string>();
				keyList.Add("guild_lv");
				keyList.Add("money");
				keyList.Add("member_max");
				keyList.Add("vpresident_max");
				keyList.Add("elite_max");
			}
			return keyList;
		}
	
		public class Properties
		{
			/// <summary>
			///    guild_lv	(公会等级)	INT	[]	queryByIDRecord[!#_all]
			/// </summary>
			public const string guild_lv = "guild_lv";
		
			/// <summary>
			///    money	(资金)	INT	[]	queryByIDRecord[!#_all]
			/// </summary>
			public const string money = "money";
		
			/// <summary>
			///    member_max	(成员人数)	INT	[]	queryByIDRecord[!#_all]
			/// </summary>
			public const string member_max = "member_max";
		
			/// <summary>
			///    vpresident_max	(副会长人数)	INT	[]	queryByIDRecord[!#_all]
			/// </summary>
			public const string vpresident_max = "vpresident_max";
		
			/// <summary>
			///    elite_max	(精英人数)	INT	[]	queryByIDRecord[!#_all]
			/// </summary>
			public const string elite_max = "elite_max";
		} 
	}

	public class guild_donate
	{
		public const string TB_NAME = "guild_donate";
		public int id;
		public int currency_type;
		public int price;
		public int exp;
		public int fund;
		public int contribution;
		public int guildcoin;

		private List<string> keyList;
		
		public List<string> GetKeyList()
		{
			if(keyList == null)
			{
				// The donation columns are listed in order: currency type and price paid, then the
				// exp, fund, personal contribution and guild coins gained.
				keyList = new List<string>();
				keyList.Add("id");
				keyList.Add("currency_type");
				keyList.Add("price");
				keyList.Add("exp");
				keyList.Add("fund");
				keyList.Add("contribution");
				keyList.Add("guildcoin");
			}
			return keyList;
		}
	
		public class Properties
		{
			/// <summary>
			///    id	()	INT	[]	queryByIDRecord[!#_all]
			/// </summary>
			public const string id = "id";
		
			/// <summary>
			///    currency_type	(捐献货币类型)	INT	[]	queryByIDRecord[!#_all]
			/// </summary>
			public const string currency_type = "currency_type";
		
			/// <summary>
			///    price	(价格)	INT	[]	queryByIDRecord[!#_all]
			/// </summary>
			public const string price = "price";
		
			/// <summary>
			///    exp	(经验)	INT	[]	queryByIDRecord[!#_all]
			/// </summary>
			public const string exp = "exp";
		
			/// <summary>
			///    fund	(公会资金)	INT	[]	queryByIDRecord[!#_all]
			/// </summary>
			public const string fund = "fund";
		
			/// <summary>
			///    contribution	(个人贡献度)	INT	[]	queryByIDRecord[!#_all]
			/// </summary>
			public const string contribution = "contribution";
		
			/// <summary>
			///    guildcoin	(奖励公会币)	INT	[]	queryByIDRecord[!#_all]
			/// </summary>
			public const string guildcoin = "guildcoin";
		} 
	}

	public class guild_dup
	{
		public const string TB_NAME = "guild_dup";
		//关卡
		public int id;
		//boss_id副本NPC的id
		public int boss_id;
		//boss名称
		public string boss_name;
		//小图标
		public string icon;
		//关卡等级
		public int lv;
		//关卡描述
		public string skill;
		//关卡推荐战力
		public int power;
		//通关奖励购买公会次数+X次
		public int guild_reward;
		//通关奖励宝箱
		public string reward;
		//大地图坐标
		public string coordinate;

		private List<string> keyList;
		
		public List<string> GetKeyList()
		{
			if(keyList == null)
			{
				// Ten guild_dup columns. reward and coordinate are strings, and their format is
				// defined by whoever reads them.
				keyList = new List<string>();
				keyList.Add("id");
				keyList.Add("boss_id");
				keyList.Add("boss_name");
				keyList.Add("icon");
				keyList.Add("lv");
				keyList.Add("skill");
				keyList.Add("power");
				keyList.Add("guild_reward");
				keyList.Add("reward");
				keyList.Add("coordinate");
			}
			return keyList;
		}
	
		public class Properties
		{
			/// <summary>
			/// 关卡
			///    id	(关卡)	INT	[]	queryByIDRecord[!#_all]
			/// </summary>
			public const string id = "id";
		
			/// <summary>
			/// boss_id副本NPC的id
			///    boss_id	(bossID)	INT	[]	queryByIDRecord[!#_all]
			/// </summary>
			public const string boss_id = "boss_id";
		
			/// <summary>
			/// boss名称
			///    boss_name	(名称)	STRING(255)	[]	queryByIDRecord[!#_all]
			/// </summary>
			public const string boss_name = "boss_name";
		
			/// <summary>
			/// 小图标
			///    icon	(小图标)	STRING(255)	[]	queryByIDRecord[!#_all]
			/// </summary>
			public const string icon = "icon";
		
			/// <summary>
			/// 关卡等级
			///    lv	(等级)	INT	[]	queryByIDRecord[!#_all]
			/// </summary>
			public const string lv = "lv";
		
			/// <summary>
			/// 关卡描述
			///    skill	(技能)	STRING(255)	[]	queryByIDRecord[!#_all]
			/// </summary>
			public const string skill = "skill";
		
			/// <summary>
			/// 关卡推荐战力
			///    power	(战力)	INT	[]	queryByIDRecord[!#_all]
			/// </summary>
			public const string power = "power";
		
			/// <summary>
			/// 通关奖励购买公会次数+X次
			///    guild_reward	(公会次数奖励)	INT	[]	queryByIDRecord[!#_all]
			/// </summary>
			public const string guild_reward = "guild_reward";
		
			/// <summary>
			/// 通关奖励宝箱
			///    reward	(奖励)	STRING(255)	[]	queryByIDRecord[!#_all]
			/// </summary>
			public const string reward = "reward";
		
			/// <summary>
			/// 大地图坐标
			///    coordinate	(大地图坐标)	STRING(255)	[]	queryByIDRecord[!#_all]
			/// </summary>
			public const string coordinate = "coordinate";
		} 
	}

	public class guild_dup_rank
	{
		public const string TB_NAME = "guild_dup_rank";
		public int id;
		//对应关卡id
		public int dup_id;
		/// <summary>
		/// min_rank and max_rank bound the ranks on dup_id that receive this reward.
		/// </summary>
		public int min_rank;
		public int max_rank;
		//排名奖励
		public string reward;

		private List<string> keyList;
		
		public List<string> GetKeyList()
		{
			if(keyList == null)
			{
				keyList = new List<string>();
				keyList.Add("id");
				keyList.Add("dup_id");
				keyList.Add("min_rank");
				keyList.Add("max_rank");
				keyList.Add("reward");
			}
			return keyList;
		}
	
		public class Properties
		{
			/// <summary>
			///    id	()	INT	[]	queryByIDRecord[!#_all]
			/// </summary>
			public const string id = "id";
		
			/// <summary>
			/// 对应关卡id
			///    dup_id	(对应关卡)	INT	[]	queryByIDRecord[!#_all]
			/// </summary>
			public const string dup_id = "dup_id";
		
			/// <summary>
			///    min_rank	(最小排名)	INT	[]	queryByIDRecord[!#_all]
			/// </summary>
			public const string min_rank = "min_rank";
		
			/// <summary>
			///    max_rank	(最大排名)	INT	[]	queryByIDRecord[!#_all]
			/// </summary>
			public const string max_rank = "max_rank";
		
			/// <summary>
			/// 排名奖励
			///    reward	(奖励)	STRING(255)	[]	queryByIDRecord[!#_all]
			/// </summary>
			public const string reward = "reward";
		} 
	}

	public class guild_member
	{
		public const string TB_NAME = "guild_member";
		//等级
		public int lv;
		//升级所需要的贡献
		public int upcb;
		//职位人数上线
		public int sp_max;
		//商品折扣率 万分比
		public int discount;

		private List<string> keyList;

		public List<string> GetKeyList()
		{
			if(keyList == null)
			{
				// One row per member level: upcb is the contribution needed to level up, sp_max is
				// the position cap, and discount is per ten thousand.
				keyList = new List<string>();
				keyList.Add("lv");
				keyList.Add("upcb");
				keyList.Add("sp_max");
				keyList.Add("discount");
			}
			return keyList;
		}

		public class Properties
		{
			/// <summary>
			/// 等级
			///    lv	(等级)	INT	[]	queryByIDRecord
			/// </summary>
			public const string lv = "lv";

			/// <summary>
			/// 升级所需要的贡献
			///    upcb	(升级所需要的贡献)	INT	[]	queryByIDRecord
			/// </summary>
			public const string upcb = "upcb";

			/// <summary>
			/// 职位人数上线
			///    sp_max	(职位人数上线)	INT	[]	queryByIDRecord
			/// </summary>
			public const string sp_max = "sp_max";

			/// <summary>
			/// 商品折扣率 万分比
			///    discount	(商品折扣率)	INT	[]	queryByIDRecord
			/// </summary>
			public const string discount = "discount";
		}
	}

	public class guild_mission
	{
		public const string TB_NAME = "guild_mission";
		public int id;
		public int type;
		public string icon;

		private List<string> keyList;
		
		public List<string> GetKeyList()
		{
			if(keyList == null)
			{
				keyList = new List<string>();
				keyList.Add("id");
				keyList.Add("type");
				keyList.Add("icon");
			}
			return keyList;
		}
	
		public class Properties
		{
			/// <summary>
			///    id	()	INT	[]	queryByIDRecord[!#_all]
			/// </summary>
			public const string id = "id";
		
			/// <summary>
			///    type	()	INT	[]	queryByIDRecord[!#_all]
			/// </summary>
			public const string type = "type";
		
			/// <summary>
			///    icon	(图标)	STRING(255)	[]	queryByIDRecord[!#_all]
			/// </summary>
			public const string icon = "icon";
		} 
	}

	public class guild_mission_reward
	{
		public const string TB_NAME = "guild_mission_reward";
		public int level;
		public string reward_show1;
		public string reward_show2;

		private List<string> keyList;
		
		public List<string> GetKeyList()
		{
			if(keyList == null)
			{
				// These are reward-display strings. reward_show1 is described as the one shown on
				// the victory screen.
				keyList = new List<string>();
				keyList.Add("level");
				keyList.Add("reward_show1");
				keyList.Add("reward_show2");
			}
			return keyList;
		}
	
		public class Properties
		{
			/// <summary>
			///    level	()	INT	[]	queryByIDRecord[!#_all]
			/// </summary>
			public const string level = "level";
		
			/// <summary>
			///    reward_show1	(奖励引导1, 胜利界面)	STRING(255)	[]	queryByIDRecord[!#_all]
			/// </summary>
			public const string reward_show1 = "reward_show1";
		
			/// <summary>
			///    reward_show2	(奖励引导2)	STRING(255)	[]	queryByIDRecord[!#_all]
			/// </summary>
			public const string reward_show2 = "reward_show2";
		} 
	}

	public class guild_missiongift
	{
		public const string TB_NAME = "guild_missiongift";
		public int num;
		public string reward;

		private List<string> keyList;
		
		public List<string> GetKeyList()
		{
			if(keyList == null)
			{
				keyList = new List<string>();
				keyList.Add("num");
				keyList.Add("reward");
			}
			return keyList;
		}
	
		public class Properties
		{
			/// <summary>
			///    num	()	INT	[]	queryByIDRecord[!#_all]
			/// </summary>
			public const string num = "num";
		
			/// <summary>
			///    reward	(奖励)	STRING(255)	[]	queryByIDRecord[!#_all]
			/// </summary>
			public const string reward = "reward";
		} 
	}

	public class guild_rankreward
	{
		public const string TB_NAME = "guild_rankreward";
		//序号的ID
		public int id;
		//排名奖励相关联的最小排名
		public int max_position;
		//排名奖励相关联的最大排名
		public int min_position;
		//奖励内容
		public string reward;

		private List<string> keyList;
		
		public List<string> GetKeyList()
		{
			if(keyList == null)
			{
				// The order is id, max_position, min_position, reward, matching the field order
				// rather than alphabetical order.
				keyList = new List<string>();
				keyList.Add("id");
				keyList.Add("max_position");
				keyList.Add("min_position");
				keyList.Add("reward");
			}
			return keyList;
		}
	
		public class Properties
		{
			/// <summary>
			/// 序号的ID
			///    id	(排名奖励ID)	INT	[]	queryByIDRecord
			/// </summary>
			public const string id = "id";
		
			/// <summary>
			/// 排名奖励相关联的最小排名
			///    max_position	(最小排名)	INT	[]	queryByIDRecord
			/// </summary>
			public const string max_position = "max_position";
		
			/// <summary>
			/// 排名奖励相关联的最大排名
			///    min_position	(最大排名)	INT	[]	queryByIDRecord
			/// </summary>
			public const string min_position = "min_position";
		
			/// <summary>
			/// 奖励内容
			///    reward	(奖励)	STRING(510)	[]	queryByIDRecord
			/// </summary>
			public const string reward = "reward";
		} 
	}

	public class guild_shop
	{
		public const string TB_NAME = "guild_shop";
		public int id;
		public int type;
		public int guild_lv;
		public int cost;

		private List<string> keyList;
		
		public List<string> GetKeyList()
		{
			if(keyList == null)
			{
				// guild_lv is the guild level the shop entry requires, and cost is its price.
				keyList = new List<string>();
				keyList.Add("id");
				keyList.Add("type");
				keyList.Add("guild_lv");
				keyList.Add("cost");
			}
			return keyList;
		}
	
		public class Properties
		{
			/// <summary>
			///    id	()	INT	[]	queryByIDRecord[!#_all]
			/// </summary>
			public const string id = "id";
		
			/// <summary>
			///    type	(type)	INT	[]	queryByIDRecord[!#_all]
			/// </summary>
			public const string type = "type";
		
			/// <summary>
			///    guild_lv	(公会等级)	INT	[]	queryByIDRecord[!#_all]
			/// </summary>
			public const string guild_lv = "guild_lv";
		
			/// <summary>
			///    cost	(价值)	INT	[]	queryByIDRecord[!#_all]
			/// </summary>
			public const string cost = "cost";
		} 
	}

	public class guild_tech
	{
		public const string TB_NAME = "guild_tech";
		public int id;
		public string name;
		public string dec;
		public string icon;
		public string cost;
		public int attr;
		public string attribute;

		private List<string> keyList;
		
		public List<string> GetKeyList()
		{
			if(keyList == null)
			{
				// cost is a string holding the per-level resource cost. attr selects the
				// calculation type for the attribute bonus string.
				keyList = new List<string>();
				keyList.Add("id");
				keyList.Add("name");
				keyList.Add("dec");
				keyList.Add("icon");
				keyList.Add("cost");
				keyList.Add("attr");
				keyList.Add("attribute");
			}
			return keyList;
		}
	
		public class Properties
		{
			/// <summary>
			///    id	()	INT	[]	queryByIDRecord[!#_all]
			/// </summary>
			public const string id = "id";
		
			/// <summary>
			///    name	(技能名称)	STRING(255)	[]	queryByIDRecord[!#_all]
			/// </summary>
			public const string name = "name";
		
			/// <summary>
			///    dec	(描述)	STRING(255)	[]	queryByIDRecord[!#_all]
			/// </summary>
			public const string dec = "dec";
		
			/// <summary>
			///    icon	(技能图标)	STRING(255)	[]	queryByIDRecord[!#_all]
			/// </summary>
			public const string icon = "icon";
		
			/// <summary>
			///    cost	(升一级公会资源消耗)	STRING(255)	[]	queryByIDRecord[!#_all]
			/// </summary>
			public const string cost = "cost";
		
			/// <summary>
			///    attr	(计算类型)	INT	[]	queryByIDRecord[!#_all]
			/// </summary>
			public const string attr = "attr";
		
			/// <summary>
			///    attribute	(加成属性)	STRING(255)	[]	queryByIDRecord[!#_all]
			/// </summary>
			public const string attribute = "attribute";
		} 
	}

	public class guild_tech_des
	{
		public const string TB_NAME = "guild_tech_des";
		public int id;
		public string name;
		public string dec;

		private List<string> keyList;
		
		public List<string> GetKeyList()
		{
			if(keyList == null)
			{
				// This is the text-only counterpart of guild_tech, sharing the id, name and dec
				// columns.
				keyList = new List<string>();
				keyList.Add("id");
				keyList.Add("name");
				keyList.Add("dec");
			}
			return keyList;
		}
	
		public class Properties
		{
			/// <summary>
			///    id	()	INT	[]	queryByIDRecord[!#_all]
			/// </summary>
			public const string id = "id";
		
			/// <summary>
			///    name	(名称)	STRING(255)	[]	queryByIDRecord[!#_all]
			/// </summary>
			public const string name = "name";
		
			/// <summary>
			///    dec	(描述)	STRING(255)	[]	queryByIDRecord[!#_all]
			/// </summary>
			public const string dec = "dec";
		} 
	}

	public class guild_traincamp
	{
		public const string TB_NAME = "guild_traincamp";
		public int id;
		public int type;
		public int parameter;

		private List<string> keyList;
		
		public List<string> GetKeyList()
		{
			if(keyList == null)
			{
				// parameter is an int bonus value whose meaning depends on type.
				keyList = new List<string>();
				keyList.Add("id");
				keyList.Add("type");
				keyList.Add("parameter");
			}
			return keyList;
		}
	
		public class Properties
		{
			/// <summary>
			///    id	()	INT	[]	queryByIDRecord[!#_all]
			/// </summary>
			public const string id = "id";
		
			/// <summary>
			///    type	(类型)	INT	[]	queryByIDRecord[!#_all]
			/// </summary>
			public const string type = "type";
		
			/// <summary>
			///    parameter	(加成参数)	INT	[]	queryByIDRecord[!#_all]
			/// </summary>
			public const string parameter = "parameter";
		} 
	}

	public class help_des
	{
		public const string TB_NAME = "help_des";
		public int id;
		public string des;
		
		private List<string> keyList;
		
		public List<string> GetKeyList()
		{
			if(keyList == null)
			{
				// Help text is keyed by id.
				keyList = new List<string>();
				keyList.Add("id");
				keyList.Add("des");
			}
			return keyList;
		}
		
		public class Properties
		{
			/// <summary>
			///    id	()	INT	[]	queryByIDRecord
			/// </summary>
			public const string id = "id";
			
			/// <summary>
			///    des	(描述)	STRING(255)	[]	queryByIDRecord
			/// </summary>
			public const string des = "des";
		} 
	}

	public class inherit
	{
		public const string TB_NAME = "inherit";
		public int quality;
		public int inhe_item_id;
		public int inhe_item_num;

		private List<string> keyList;
		
		public List<string> GetKeyList()
		{
			if(keyList == null)
			{
				// quality maps to the inheritance item and the amount of it needed.
				keyList = new List<string>();
				keyList.Add("quality");
				keyList.Add("inhe_item_id");
				keyList.Add("inhe_item_num");
			}
			return keyList;
		}
	
		public class Properties
		{
			/// <summary>
			///    quality	()	INT	[]	queryByIDRecord[!#_all]
			/// </summary>
			public const string quality = "quality";
		
			/// <summary>
			///    inhe_item_id	(对应传承道具)	INT	[]	queryByIDRecord[!#_all]
			/// </summary>
			public const string inhe_item_id = "inhe_item_id";
		
			/// <summary>
			///    inhe_item_num	(传承所需道具数量)	INT	[]	queryByIDRecord[!#_all]
			/// </summary>
			public const string inhe_item_num = "inhe_item_num";
		} 
	}


	public class islandArea
	{
		public const string TB_NAME = "islandArea";
		public int mapId;
		public int islandId;
		public string centralPoint;
		public string cubeSize;
		public string cubeAngle;
		
		private List<string> keyList;
		
		public List<string> GetKeyList()
		{
			if(keyList == null)
			{
				// centralPoint, cubeSize and cubeAngle are strings holding coordinate data. Their
				// columns are wider than most, at 510 and 1020 characters.
				keyList = new List<string>();
				keyList.Add("mapId");
				keyList.Add("islandId");
				keyList.Add("centralPoint");
				keyList.Add("cubeSize");
				keyList.Add("cubeAngle");
			}
			return keyList;
		}
	
		public class Properties
		{
			/// <summary>
			///    mapId	(岛屿所在地图ID)	INT	[]	queryByIDRecord
			/// </summary>
			public const string mapId = "mapId";
		
			/// <summary>
			///    islandId	(岛屿ID)	INT	[]	queryByIDRecord
			/// </summary>
			public const string islandId = "islandId";
		
			/// <summary>
			///    centralPoint	(岛屿中心坐标点)	STRING(510)	[]	queryByIDRecord
			/// </summary>
			public const string centralPoint = "centralPoint";
		
			/// <summary>
			///    cubeSize	(岛屿形状坐标)	STRING(1020)	[]	queryByIDRecord
			/// </summary>
			public const string cubeSize = "cubeSize";
		
			/// <summary>
			///    cubeAngle	(岛屿与地图夹角)	STRING(1020)	[]	queryByIDRecord
			/// </summary>
			public const string cubeAngle = "cubeAngle";
		} 
	}



	/// <summary>
	/// 物品表
	/// </summary>
	public class item1
	{
		/// <summary>
		/// TB_NAME must equal the database table name.
		/// </summary>
		public const string TB_NAME = "item1";
		public int id;
		public string name;
		public string icon;
		public string atlasPath;
		public int type;
		public int type2;
		public int level;
		public int quality;
		public int shortcut;
		public int sort;
		public string des;
		public string get_way;
		public int stack;
		public int sell_price;
		public string check_condition;
		public string ues_effect;
		public int open_ui;
		public int drop_stack;
		public int drop_model;
		public string drop_effect;
		

		private List<string> keyList;
		
		public List<string> GetKeyList()
		{
			if(keyList == null)
			{
				// Twenty item1 columns in declared order. "ues_effect" is kept exactly as the
				// column is spelled, so renaming the field or this string alone breaks the match.
				keyList = new List<string>();
				keyList.Add("id");
				keyList.Add("name");
				keyList.Add("icon");
				keyList.Add("atlasPath");
				keyList.Add("type");
				keyList.Add("type2");
				keyList.Add("level");
				keyList.Add("quality");
				keyList.Add("shortcut");
				keyList.Add("sort");
				keyList.Add("des");
				keyList.Add("get_way");
				keyList.Add("stack");
				keyList.Add("sell_price");
				keyList.Add("check_condition");
				// The spelling must stay identical to the ues_effect field and constant.
				keyList.Add("ues_effect");
				keyList.Add("open_ui");
				keyList.Add("drop_stack");
				keyList.Add("drop_model");
				keyList.Add("drop_effect");
			}
			return keyList;
		}
		
		/// <summary>
		/// Unlike the other tables, these constants carry no per-column summaries. They still have
		/// to equal the strings in GetKeyList.
		/// </summary>
		public class Properties
		{
			public const string id = "id";
			public const string name = "name";
			public const string icon = "icon";
			public const string atlasPath = "atlasPath";
			public const string type = "type";
			public const string type2 = "type2";
			public const string level = "level";
			public const string quality = "quality";
			public const string shortcut = "shortcut";
			public const string sort = "sort";
			public const string des = "des";
			public const string get_way = "get_way";
			public const string stack = "stack";
			public const string sell_price = "sell_price";
			public const string check_condition = "check_condition";
			public const string ues_effect = "ues_effect";
			public const string open_ui = "open_ui";
			public const string drop_stack = "drop_stack";
			public const string drop_model = "drop_model";
			public const string drop_effect = "drop_effect";
		} 
	}

	public class item_des
	{
		public const string TB_NAME = "item_des";
		public int id;
		public string name;
		public string des;

		private List<string> keyList;
		
		public List<string> GetKeyList()
		{
			if(keyList == null)
			{
				// This is the text counterpart of item1, with columns id, name and des.
				keyList = new List<string>();
				keyList.Add("id");
				keyList.Add("name");
				keyList.Add("des");
			}
			return keyList;
		}
	
		public class Properties
		{
			/// <summary>
			///    id	()	INT	[]	queryByIDRecord[!#_all]
			/// </summary>
			public const string id = "id";
		
			/// <summary>
			///    name	()	STRING(255)	[]	queryByIDRecord[!#_all]
			/// </summary>
			public const string name = "name";
		
			/// <summary>
			///    des	()	STRING(255)	[]	queryByIDRecord[!#_all]
			/// </summary>
			public const string des = "des";
		} 
	}

	public class language
	{
		public const string TB_NAME = "language";
		/// <summary>
		/// Unlike most tables, the key here is a string id.
		/// </summary>
		public string id;
		public string name;
		
		private List<string> keyList;
		
		public List<string> GetKeyList()
		{
			if(keyList == null)
			{
				// Both columns are strings. name allows up to 1200 characters.
				keyList = new List<string>();
				keyList.Add("id");
				keyList.Add("name");
			}
			return keyList;
		}
	
		public class Properties
		{
			/// <summary>
			///    id	()	STRING(255)	[]	queryByIDRecord[!#_all]
			/// </summary>
			public const string id = "id";
		
			/// <summary>
			///    name	()	STRING(1200)	[]	queryByIDRecord[!#_all]
			/// </summary>
			public const string name = "name";
		} 
	}

	public class language2
	{
		public const string TB_NAME = "language2";
		/// <summary>
		/// This is also keyed by a string id, while name is capped at 1020 characters rather than
		/// 1200.
		/// </summary>
		public string id;
		public string name;
		
		private List<string> keyList;
		
		public List<string> GetKeyList()
		{
			if(keyList == null)
			{
				// The same two-column layout as language.
				keyList = new List<string>();
				keyList.Add("id");
				keyList.Add("name");
			}
			return keyList;
		}
	
		public class Properties
		{
			/// <summary>
			///    id	()	STRING(255)	[]	queryByIDRecord[!#_all]
			/// </summary>
			public const string id = "id";
		
			/// <summary>
			///    name	()	STRING(1020)	[]	queryByIDRecord[!#_all]
			/// </summary>
			public const string name = "name";
		} 
	}


	public class level_reward
	{
		public const string TB_NAME = "level_reward";
		public int level;
		public string rewards;

		private List<string> keyList;
		
		public List<string> GetKeyList()
		{
			if(keyList == null)
			{
				// rewards is a single string of up to 1020 characters for each level.
				keyList = new List<string>();
				keyList.Add("level");
				keyList.Add("rewards");
			}
			return keyList;
		}
	
		public class Properties
		{
			/// <summary>
			///    level	()	INT	[]	queryByIDRecord[!#_all]
			/// </summary>
			public const string level = "level";
		
			/// <summary>
			///    rewards	()	STRING(1020)	[]	queryByIDRecord[!#_all]
			/// </summary>
			public const string rewards = "rewards";
		} 
	}

	public class litsecret_des
	{
		public const string TB_NAME = "litsecret_des";
		public int id;
		public string des;
		public string name;

		private List<string> keyList;
		
		public List<string> GetKeyList()
		{
			if(keyList == null)
			{
				// The order here is des before name, unlike the other _des tables. Keep this order
				// in step with the field declarations.
				keyList = new List<string>();
				keyList.Add("id");
				keyList.Add("des");
				keyList.Add("name");
			}
			return keyList;
		}
	
		public class Properties
		{
			/// <summary>
			///    id	()	INT	[]	queryByIDRecord[!#_all]
			/// </summary>
			public const string id = "id";
		
			/// <summary>
			///    des	(描述)	STRING(255)	[]	queryByIDRecord[!#_all]
			/// </summary>
			public const string des = "des";
		
			/// <summary>
			///    name	(名称)	STRING(255)	[]	queryByIDRecord[!#_all]
			/// </summary>
			public const string name = "name";
		} 
	}

	public class main_data
	{
		public const string TB_NAME = "main_data";
		public int train_id;
		public int train_p1;
		public string pro_num1;
		public int train_p2;
		public string pro_num2;
		public int train_p3;
		public string pro_num3;
		public int train_p4;
		public string pro_num4;

		private List<string> keyList;
		
		public List<string> GetKeyList()
		{
			if(keyList == null)
			{
				// train_p1..train_p4 each precede their pro_num string, so the pairs alternate
				// int, string.
				keyList = new List<string>();
				keyList.Add("train_id");
				keyList.Add("train_p1");
				keyList.Add("pro_num1");
				keyList.Add("train_p2");
				keyList.Add("pro_num2");
				keyList.Add("train_p3");
				keyList.Add("pro_num3");
				keyList.Add("train_p4");
				keyList.Add("pro_num4");
			}
			return keyList;
		}
	
		public class Properties
		{
			/// <summary>
			///    train_id	()	INT	[]	queryByIDRecord[!#_all]
			/// </summary>
			public const string train_id = "train_id";
		
			/// <summary>
			///    train_p1	()	INT	[]	queryByIDRecord[!#_all]
			/// </summary>
			public const string train_p1 = "train_p1";
		
			/// <summary>
			///    pro_num1	()	STRING(255)	[]	queryByIDRecord[!#_all]
			/// </summary>
			public const string pro_num1 = "pro_num1";
		
			/// <summary>
			///    train_p2	()	INT	[]	queryByIDRecord[!#_all]
			/// </summary>
			public const string train_p2 = "train_p2";
		
			/// <summary>
			///    pro_num2	()	STRING(255)	[]	queryByIDRecord[!#_all]
			/// </summary>
			public const string pro_num2 = "pro_num2";
		
			/// <summary>
			///    train_p3	()	INT	[]	queryByIDRecord[!#_all]
			/// </summary>
			public const string train_p3 = "train_p3";
		
			/// <summary>
			///    pro_num3	()	STRING(255)	[]	queryByIDRecord[!#_all]
			/// </summary>
			public const string pro_num3 = "pro_num3";
		
			/// <summary>
			///    train_p4	()	INT	[]	queryByIDRecord[!#_all]
			/// </summary>
			public const string train_p4 = "train_p4";
		
			/// <summary>
			///    pro_num4	()	STRING(255)	[]	queryByIDRecord[!#_all]
			/// </summary>
			public const string pro_num4 = "pro_num4";
		} 
	}
	
	
	public class map
	{
		/// <summary>
		/// TB_NAME must equal the database table name.
		/// </summary>
		public const string TB_NAME = "map";
		public int id;
		public int mapType;
		public string name;
		public string mapFileName;
		public int mapBGM;
		public string mapFileType;
		public int monsterSetId;
		//出生点
		public int tbbirthPos;
		public int revivePos;
		public string vidType;
		//1安全2和平3公会4全体5阵营6红名7灰名8组队
		public int pkType;
		//是否可挂机
		public int isCanOnHook;
		public int inLv;
		public int inMission;
		public string miniMapResource;
		public int miniMapW;
		public int miniMapH;
		public int uiType;
		public string funCoordinate;
		public int imageFb;
		public int auto;
		public int arrow;
		// 相机跟随与缩放
		public string cameraChange;

		private List<string> keyList;
		
		public List<string> GetKeyList()
		{
			if(keyList == null)
			{
				// Twenty-three map columns in table order. Inserting a column means adding its
				// field, its name here at the same position, and its Properties constant.
				keyList = new List<string>();
				// "id" comes first, matching the first field declared in the class.
				keyList.Add("id");
				keyList.Add("mapType");
				keyList.Add("name");
				keyList.Add("mapFileName");
				keyList.Add("mapBGM");
				keyList.Add("mapFileType");
				keyList.Add("monsterSetId");
				keyList.Add("tbbirthPos");
				keyList.Add("revivePos");
				keyList.Add("vidType");
				keyList.Add("pkType");
				keyList.Add("isCanOnHook");
				keyList.Add("inLv");
				keyList.Add("inMission");
				keyList.Add("miniMapResource");
				keyList.Add("miniMapW");
				keyList.Add("miniMapH");
				keyList.Add("uiType");
				keyList.Add("funCoordinate");
				keyList.Add("imageFb");
				keyList.Add("auto");
				keyList.Add("arrow");
				keyList.Add("cameraChange");
			}
			return keyList;
		}

		public class Properties
		{
			/// <summary>
			///    id	()	INT	[]	queryByIDRecord[!#_all]
			/// </summary>
			public const string id = "id";

			/// <summary>
			///    mapType	()	INT	[]	queryByIDRecord[!#_all]
			/// </summary>
			public const string mapType = "mapType";

			/// <summary>
			///    name	()	STRING(255)	[]	queryByIDRecord[!#_all]
			/// </summary>
			public const string name = "name";

			/// <summary>
			///    mapFileName	(地图文件名)	STRING(255)	[]	queryByIDRecord[!#_all]
			/// </summary>
			public const string mapFileName = "mapFileName";

			/// <summary>
			///    mapBGM	(地图背景音乐)	INT	[]	queryByIDRecord[!#_all]
			/// </summary>
			public const string mapBGM = "mapBGM";

			/// <summary>
			///    mapFileType	(地图文件类型)	STRING(255)	[]	queryByIDRecord[!#_all]
			/// </summary>
			public const string mapFileType = "mapFileType";

			/// <summary>
			///    monsterSetId	(怪物设定)	INT	[]	queryByIDRecord[!#_all]
			/// </summary>
			public const string monsterSetId = "monsterSetId";

			/// <summary>
			/// 出生点
			///    tbbirthPos	()	INT	[]	queryByIDRecord[!#_all]
			/// </summary>
			public const string tbbirthPos = "tbbirthPos";

			/// <summary>
			///    revivePos	()	INT	[]	queryByIDRecord[!#_all]
			/// </summary>
			public const string revivePos = "revivePos";

			/// <summary>
			///    vidType	()	STRING(255)	[]	queryByIDRecord[!#_all]
			/// </summary>
			public const string vidType = "vidType";

			/// <summary>
			/// 1安全2和平3公会4全体5阵营6红名7灰名8组队
			///    pkType	(pk模式)	INT	[]	queryByIDRecord[!#_all]
			/// </summary>
			public const string pkType = "pkType";

			/// <summary>
			/// 是否可挂机
			///    isCanOnHook	(可挂机)	INT	[]	queryByIDRecord[!#_all]
			/// </summary>
			public const string isCanOnHook = "isCanOnHook";

			/// <summary>
			///    inLv	(可进入等级)	INT	[]	queryByIDRecord[!#_all]
			/// </summary>
			public const string inLv = "inLv";

			/// <summary>
			///    inMission	(任务限制)	INT	[]	queryByIDRecord[!#_all]
			/// </summary>
			public const string inMission = "inMission";

			/// <summary>
			///    miniMapResource	(小地图)	STRING(255)	[]	queryByIDRecord[!#_all]
			/// </summary>
			public const string miniMapResource = "miniMapResource";

			/// <summary>
			///    miniMapW	(小地图尺寸宽度)	INT	[]	queryByIDRecord[!#_all]
			/// </summary>
			public const string miniMapW = "miniMapW";

			/// <summary>
			///    miniMapH	(小地图尺寸高度)	INT	[]	queryByIDRecord[!#_all]
			/// </summary>
			public const string miniMapH = "miniMapH";

			/// <summary>
			///    uiType	()	INT	[]	queryByIDRecord[!#_all]
			/// </summary>
			public const string uiType = "uiType";

			/// <summary>
			///    funCoordinate	()	STRING(255)	[]	queryByIDRecord[!#_all]
			/// </summary>
			public const string funCoordinate = "funCoordinate";

			/// <summary>
			///    imageFb	(大头像战斗)	INT	[]	queryByIDRecord[!#_all]
			/// </summary>
			public const string imageFb = "imageFb";

			/// <summary>
			///    auto	(自动战斗)	INT	[]	queryByIDRecord[!#_all]
			/// </summary>
			public const string auto = "auto";

			/// <summary>
			///    arrow	()	INT	[]	queryByIDRecord[!#_all]
			/// </summary>
			public const string arrow = "arrow";

			/// <summary>
			/// 相机跟随与缩放
			///    cameraChange	(相机跟随缩放方式)	STRING(255)	[]	queryByIDRecord[!#_all]
			/// </summary>
			public const string cameraChange = "cameraChange";
		}
	} 

	public class map_area
	{
		public const string TB_NAME = "map_area";
		public int areaId;
		public int mapId;
		/// <summary>
		/// These are integer X and Z coordinates. No Y is stored.
		/// </summary>
		public int dotX;
		public int dotZ;
		
		private List<string> keyList;
		
		public List<string> GetKeyList()
		{
			if(keyList == null)
			{
				// Each row is one point (dotX, dotZ) of an area on a map. Several rows may share
				// an areaId.
				keyList = new List<string>();
				keyList.Add("areaId");
				keyList.Add("mapId");
				keyList.Add("dotX");
				keyList.Add("dotZ");
			}
			return keyList;
		}
	
		public class Properties
		{
			/// <summary>
			///    areaId	(区域ID)	INT	[]	queryByIDRecord[!#_all]
			/// </summary>
			public const string areaId = "areaId";
		
			/// <summary>
			///    mapId	(地图ID)	INT	[]	queryByIDRecord[!#_all]
			/// </summary>
			public const string mapId = "mapId";
		
			/// <summary>
			///    dotX	(X点)	INT	[]	queryByIDRecord[!#_all]
			/// </summary>
			public const string dotX = "dotX";
		
			/// <summary>
			///    dotZ	(z点)	INT	[]	queryByIDRecord[!#_all]
			/// </summary>
			public const string dotZ = "dotZ";
		} 
	}

}
