/*
 * Declares one row type per configuration table, nested inside the partial DBTables class. Most
 * types hold four things: a TB_NAME string, a nested Properties class of column-name constants,
 * one public field per column, and GetKeyList. GetKeyList builds the list of column names the
 * first time it is called, then returns that same cached list on every later call. The column
 * names appear in three places: the constants, the field names and the strings added in
 * GetKeyList. Code that matches columns to fields by name depends on all three staying identical
 * and in the same order. None of these types parses or validates values; string columns keep their
 * text exactly as set.
 */
using System.Collections.Generic;

public partial class DBTables {

	public partial class shop_renown_open 
	{
		/// <summary>
		/// Column-name constants for shop_renown_open. Each value is exactly its own identifier,
		/// and GetKeyList adds the same three strings in the same order.
		/// </summary>
		public class Properties
		{
			public const string renown = "renown";
			public const string stall = "stall";
			public const string level = "level";
		}
	
	/// <summary>
	/// Builds the key list on the first call, when keyList is still null, and returns the same list
	/// object afterwards. A caller that adds to or removes from the returned list changes what
	/// every later call on this instance returns.
	/// </summary>
	public List<string> GetKeyList()
	{
		// This null check is the only thing stopping a rebuild. Once the list exists, the Add
		// calls below never run again for this instance, so the list holds no duplicates.
		if (keyList == null) 
		{ 
			keyList = new List<string>(); 
			keyList.Add("renown");
			keyList.Add("stall");
			keyList.Add("level");
		}
		return keyList;
	}
	}

	/// <summary>
	/// Row type for shop_sell: five int columns. The TB_NAME value equals the class name, as it
	/// does in every class here that declares TB_NAME.
	/// </summary>
	public class shop_sell 
	{
	public const string TB_NAME = "shop_sell";
		/// <summary>
		/// Lets callers name a column through a constant instead of a literal string. Each
		/// constant's value equals the name of the field it describes.
		/// </summary>
		public class Properties
		{
			public const string stall = "stall";
			public const string refresh_type = "refresh_type";
			public const string time_tag = "time_tag";
			public const string sort = "sort";
			public const string is_all = "is_all";
		}
		
        /// <summary>
        /// Any of these fields left unassigned keeps the C# default of 0, so a zero value cannot
        /// tell an unset column from a stored zero.
        /// </summary>
        public int stall;
        public int refresh_type;
        public int time_tag;
        public int sort;
        public int is_all;
	
	/// <summary>
	/// This is an instance field, not a static one, so every row object builds and keeps its own
	/// copy of the names on its first GetKeyList call.
	/// </summary>
	private List<string> keyList;
	/// <summary>
	/// The Add calls follow the field declaration order, so position 0 is stall and position 4 is
	/// is_all. Code that pairs list indexes with columns relies on that order.
	/// </summary>
	public List<string> GetKeyList()
	{
		if (keyList == null) 
		{ 
			keyList = new List<string>(); 
			keyList.Add("stall");
			keyList.Add("refresh_type");
			keyList.Add("time_tag");
			keyList.Add("sort");
			keyList.Add("is_all");
		}
		return keyList;
	}
	}

	/// <summary>
	/// Row type for sign_added: two int columns, added_time and added_item.
	/// </summary>
	public class sign_added 
	{
	public const string TB_NAME = "sign_added";
		public class Properties
		{
			public const string added_time = "added_time";
			public const string added_item = "added_item";
		}
		
        public int added_time;
        public int added_item;
	
	/// <summary>
	/// Stays null until GetKeyList first runs. It then holds the two names below for the life of
	/// the instance.
	/// </summary>
	private List<string> keyList;
	public List<string> GetKeyList()
	{
		if (keyList == null) 
		{ 
			keyList = new List<string>(); 
			keyList.Add("added_time");
			keyList.Add("added_item");
		}
		return keyList;
	}
	}

	/// <summary>
	/// Row type for sign_gift. Here gift_item is a string, while the similarly named added_item in
	/// sign_added is an int. Any structure inside that text is not interpreted by this class.
	/// </summary>
	public class sign_gift 
	{
	public const string TB_NAME = "sign_gift";
		public class Properties
		{
			public const string sign_time = "sign_time";
			public const string gift_item = "gift_item";
		}
		
        public int sign_time;
        public string gift_item;
	
	/// <summary>
	/// Cached per instance, filled lazily by GetKeyList.
	/// </summary>
	private List<string> keyList;
	public List<string> GetKeyList()
	{
		if (keyList == null) 
		{ 
			keyList = new List<string>(); 
			keyList.Add("sign_time");
			keyList.Add("gift_item");
		}
		return keyList;
	}
	}

	/// <summary>
	/// Row type for sign_reward: seven int columns, from month through effect, all declared as
	/// plain ints.
	/// </summary>
	public class sign_reward 
	{
	public const string TB_NAME = "sign_reward";
		public class Properties
		{
			public const string month = "month";
			public const string sign_num = "sign_num";
			public const string item_id = "item_id";
			public const string item_num = "item_num";
			public const string double_reward = "double_reward";
			public const string vip_level = "vip_level";
			public const string effect = "effect";
		}
		
        public int month;
        public int sign_num;
        public int item_id;
        public int item_num;
        public int double_reward;
        public int vip_level;
        public int effect;
	
	private List<string> keyList;
	/// <summary>
	/// Returns seven names in declaration order: month is at index 0 and effect at index 6.
	/// </summary>
	public List<string> GetKeyList()
	{
		if (keyList == null) 
		{ 
			keyList = new List<string>(); 
			keyList.Add("month");
			keyList.Add("sign_num");
			keyList.Add("item_id");
			keyList.Add("item_num");
			keyList.Add("double_reward");
			keyList.Add("vip_level");
			keyList.Add("effect");
		}
		return keyList;
	}
	}

	/// <summary>
	/// Row type for skill, the widest table here with 22 columns. Int and string columns are
	/// interleaved, so the type of a column cannot be inferred from its position in the key list.
	/// </summary>
	public class skill 
	{
	public const string TB_NAME = "skill";
		public class Properties
		{
			public const string id = "id";
			public const string name = "name";
			public const string type = "type";
			public const string sort = "sort";
			public const string move_stop = "move_stop";
			public const string range = "range";
			public const string adjust = "adjust";
			public const string dash = "dash";
			public const string des = "des";
			public const string atlasPath = "atlasPath";
			public const string icon = "icon";
			public const string trigger = "trigger";
			public const string probability = "probability";
			public const string probability_grow = "probability_grow";
			public const string show_id = "show_id";
			public const string cooldown = "cooldown";
			public const string cooldown_grow = "cooldown_grow";
			public const string damage_type = "damage_type";
			public const string damage_ratio = "damage_ratio";
			public const string damage_ratio_grow = "damage_ratio_grow";
			public const string trigger_skill = "trigger_skill";
			public const string trigger_buff = "trigger_buff";
		}
		
        public int id;
        public string name;
        public int type;
        public int sort;
        public int move_stop;
        public int range;
        public int adjust;
        public int dash;
        public string des;
        public string atlasPath;
        public string icon;
        public int trigger;
        public int probability;
        public int probability_grow;
        public int show_id;
        public int cooldown;
        public int cooldown_grow;
        /// <summary>
        /// damage_type, damage_ratio and damage_ratio_grow are strings, while the cooldown and
        /// probability pairs above are ints. This class keeps them as raw text and does no
        /// conversion.
        /// </summary>
        public string damage_type;
        public string damage_ratio;
        public string damage_ratio_grow;
        public string trigger_skill;
        public string trigger_buff;
	
	private List<string> keyList;
	/// <summary>
	/// Adds all 22 names in the order the fields are declared. A column added to the fields above
	/// also needs an entry here and a constant in Properties, or the three will disagree.
	/// </summary>
	public List<string> GetKeyList()
	{
		if (keyList == null) 
		{ 
			keyList = new List<string>(); 
			keyList.Add("id");
			keyList.Add("name");
			keyList.Add("type");
			keyList.Add("sort");
			keyList.Add("move_stop");
			keyList.Add("range");
			keyList.Add("adjust");
			keyList.Add("dash");
			keyList.Add("des");
			keyList.Add("atlasPath");
			keyList.Add("icon");
			keyList.Add("trigger");
			keyList.Add("probability");
			keyList.Add("probability_grow");
			keyList.Add("show_id");
			keyList.Add("cooldown");
			keyList.Add("cooldown_grow");
			keyList.Add("damage_type");
			keyList.Add("damage_ratio");
			keyList.Add("damage_ratio_grow");
			keyList.Add("trigger_skill");
			keyList.Add("trigger_buff");
		}
		return keyList;
	}
	}

	/// <summary>
	/// Row type for skill_des: an int id plus name and des strings.
	/// </summary>
	public class skill_des 
	{
	public const string TB_NAME = "skill_des";
		public class Properties
		{
			public const string id = "id";
			public const string name = "name";
			public const string des = "des";
		}
		
        public int id;
        public string name;
        public string des;
	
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
	/// Row type for skill_explain: the same three columns as skill_des, plus an effect_par string
	/// column at the end of the key list.
	/// </summary>
	public class skill_explain 
	{
	public const string TB_NAME = "skill_explain";
		public class Properties
		{
			public const string id = "id";
			public const string name = "name";
			public const string des = "des";
			public const string effect_par = "effect_par";
		}
		
        public int id;
        public string name;
        public string des;
        public string effect_par;
	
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
	/// Row type for skill_public, holding a single int id column. Its key list therefore always has
	/// exactly one entry.
	/// </summary>
	public class skill_public 
	{
	public const string TB_NAME = "skill_public";
		public class Properties
		{
			public const string id = "id";
		}
		
        public int id;
	
	private List<string> keyList;
	/// <summary>
	/// Returns a one-element list containing "id", built once and then reused.
	/// </summary>
	public List<string> GetKeyList()
	{
		if (keyList == null) 
		{ 
			keyList = new List<string>(); 
			keyList.Add("id");
		}
		return keyList;
	}
	}

	/// <summary>
	/// Row type for skills_system: 13 columns. Column names are matched as case-sensitive strings,
	/// so the capital S in Sorting and the camel case in openLevel, lvLimit, autoAdorn and isLine
	/// must be kept exactly.
	/// </summary>
	public class skills_system 
	{
	public const string TB_NAME = "skills_system";
		public class Properties
		{
			public const string id = "id";
			public const string profession = "profession";
			public const string openLevel = "openLevel";
			public const string start_show = "start_show";
			public const string old_skill = "old_skill";
			public const string new_skill = "new_skill";
			public const string Sorting = "Sorting";
			public const string feature = "feature";
			public const string damage_type = "damage_type";
			public const string lvLimit = "lvLimit";
			public const string cost_money = "cost_money";
			public const string autoAdorn = "autoAdorn";
			public const string isLine = "isLine";
		}
		
        public int id;
        public int profession;
        public int openLevel;
        public int start_show;
        public int old_skill;
        /// <summary>
        /// These five columns are strings, not ints, even where a neighbouring column such as
        /// openLevel is an int.
        /// </summary>
        public string new_skill;
        public string Sorting;
        public string feature;
        public string damage_type;
        public string lvLimit;
        public string cost_money;
        public int autoAdorn;
        public int isLine;
	
	private List<string> keyList;
	public List<string> GetKeyList()
	{
		if (keyList == null) 
		{ 
			keyList = new List<string>(); 
			keyList.Add("id");
			keyList.Add("profession");
			keyList.Add("openLevel");
			keyList.Add("start_show");
			keyList.Add("old_skill");
			keyList.Add("new_skill");
			keyList.Add("Sorting");
			keyList.Add("feature");
			keyList.Add("damage_type");
			keyList.Add("lvLimit");
			keyList.Add("cost_money");
			keyList.Add("autoAdorn");
			keyList.Add("isLine");
		}
		return keyList;
	}
	}

	/// <summary>
	/// Row type for skills_system_passive. The name skiillGroup is spelled the same way in the
	/// constant, the field and the key list. Renaming it in one place only would break name
	/// matching.
	/// </summary>
	public class skills_system_passive 
	{
	public const string TB_NAME = "skills_system_passive";
		public class Properties
		{
			public const string id = "id";
			public const string profession = "profession";
			public const string skiillGroup = "skiillGroup";
			public const string openLimit = "openLimit";
			public const string name = "name";
		}
		
        public int id;
        public int profession;
        public int skiillGroup;
        /// <summary>
        /// openLimit is a string column, while profession and skiillGroup are ints.
        /// </summary>
        public string openLimit;
        public string name;
	
	private List<string> keyList;
	public List<string> GetKeyList()
	{
		if (keyList == null) 
		{ 
			keyList = new List<string>(); 
			keyList.Add("id");
			keyList.Add("profession");
			keyList.Add("skiillGroup");
			keyList.Add("openLimit");
			keyList.Add("name");
		}
		return keyList;
	}
	}

	/// <summary>
	/// Row type for smail_show: two string columns and no int id. Both show and talk_id stay null
	/// until they are set.
	/// </summary>
	public class smail_show 
	{
	public const string TB_NAME = "smail_show";
		public class Properties
		{
			public const string show = "show";
			public const string talk_id = "talk_id";
		}
		
        public string show;
        public string talk_id;
	
	private List<string> keyList;
	public List<string> GetKeyList()
	{
		if (keyList == null) 
		{ 
			keyList = new List<string>(); 
			keyList.Add("show");
			keyList.Add("talk_id");
		}
		return keyList;
	}
	}

	/// <summary>
	/// Row type for smail_talk: an int id and a des string.
	/// </summary>
	public class smail_talk 
	{
	public const string TB_NAME = "smail_talk";
		public class Properties
		{
			public const string id = "id";
			public const string des = "des";
		}
		
        public int id;
        public string des;
	
	private List<string> keyList;
	public List<string> GetKeyList()
	{
		if (keyList == null) 
		{ 
			keyList = new List<string>(); 
			keyList.Add("id");
			keyList.Add("des");
		}
		return keyList;
	}
	}

	/// <summary>
	/// Row type for spritfam_chapter. Here id is a string, unlike the int id used by most tables in
	/// this file. chapter_type is the only int column.
	/// </summary>
	public class spritfam_chapter 
	{
	public const string TB_NAME = "spritfam_chapter";
		public class Properties
		{
			public const string id = "id";
			public const string lv_id = "lv_id";
			public const string chapter_type = "chapter_type";
			public const string open_lv = "open_lv";
			public const string reward_req = "reward_req";
			public const string reward1 = "reward1";
			public const string reward2 = "reward2";
		}
		
        public string id;
        public string lv_id;
        public int chapter_type;
        public string open_lv;
        public string reward_req;
        public string reward1;
        public string reward2;
	
	private List<string> keyList;
	public List<string> GetKeyList()
	{
		if (keyList == null) 
		{ 
			keyList = new List<string>(); 
			keyList.Add("id");
			keyList.Add("lv_id");
			keyList.Add("chapter_type");
			keyList.Add("open_lv");
			keyList.Add("reward_req");
			keyList.Add("reward1");
			keyList.Add("reward2");
		}
		return keyList;
	}
	}

	/// <summary>
	/// Row type for spritfam_des: an int id and two text columns.
	/// </summary>
	public class spritfam_des 
	{
	public const string TB_NAME = "spritfam_des";
		public class Properties
		{
			public const string id = "id";
			public const string sprit_description = "sprit_description";
			public const string infight_des = "infight_des";
		}
		
        public int id;
        public string sprit_description;
        public string infight_des;
	
	private List<string> keyList;
	public List<string> GetKeyList()
	{
		if (keyList == null) 
		{ 
			keyList = new List<string>(); 
			keyList.Add("id");
			keyList.Add("sprit_description");
			keyList.Add("infight_des");
		}
		return keyList;
	}
	}

	/// <summary>
	/// Row type for spritfam_hidden: nine columns. id, type, deputy_map_id and time are ints; the
	/// rest are strings.
	/// </summary>
	public class spritfam_hidden 
	{
	public const string TB_NAME = "spritfam_hidden";
		public class Properties
		{
			public const string id = "id";
			public const string type = "type";
			public const string hiddenspritfam_name = "hiddenspritfam_name";
			public const string icon = "icon";
			public const string name = "name";
			public const string des = "des";
			public const string deputy_map_id = "deputy_map_id";
			public const string time = "time";
			public const string reward_show = "reward_show";
		}
		
        public int id;
        public int type;
        public string hiddenspritfam_name;
        public string icon;
        public string name;
        public string des;
        public int deputy_map_id;
        public int time;
        public string reward_show;
	
	private List<string> keyList;
	public List<string> GetKeyList()
	{
		if (keyList == null) 
		{ 
			keyList = new List<string>(); 
			keyList.Add("id");
			keyList.Add("type");
			keyList.Add("hiddenspritfam_name");
			keyList.Add("icon");
			keyList.Add("name");
			keyList.Add("des");
			keyList.Add("deputy_map_id");
			keyList.Add("time");
			keyList.Add("reward_show");
		}
		return keyList;
	}
	}

	/// <summary>
	/// Row type for spritfam_level: 16 columns. The spellings cost_nomal and spritfam_Firstp,
	/// including the capital F, are part of the column keys and must match exactly.
	/// </summary>
	public class spritfam_level 
	{
	public const string TB_NAME = "spritfam_level";
		public class Properties
		{
			public const string id = "id";
			public const string match_chapter = "match_chapter";
			public const string type = "type";
			public const string des = "des";
			public const string spritfam_name = "spritfam_name";
			public const string deputy_map_id = "deputy_map_id";
			public const string time = "time";
			public const string deputy_num = "deputy_num";
			public const string power = "power";
			public const string cost_nomal = "cost_nomal";
			public const string reward_show = "reward_show";
			public const string review_req = "review_req";
			public const string icon_name = "icon_name";
			public const string level_position = "level_position";
			public const string spritfam_Firstp = "spritfam_Firstp";
			public const string monster = "monster";
		}
		
        public int id;
        public int match_chapter;
        public int type;
        public string des;
        public string spritfam_name;
        public int deputy_map_id;
        public int time;
        public int deputy_num;
        public int power;
        public int cost_nomal;
        public string reward_show;
        public string review_req;
        public string icon_name;
        public int level_position;
        public string spritfam_Firstp;
        public string monster;
	
	private List<string> keyList;
	/// <summary>
	/// Returns the 16 names in field order, from id at index 0 to monster at index 15.
	/// </summary>
	public List<string> GetKeyList()
	{
		if (keyList == null) 
		{ 
			keyList = new List<string>(); 
			keyList.Add("id");
			keyList.Add("match_chapter");
			keyList.Add("type");
			keyList.Add("des");
			keyList.Add("spritfam_name");
			keyList.Add("deputy_map_id");
			keyList.Add("time");
			keyList.Add("deputy_num");
			keyList.Add("power");
			keyList.Add("cost_nomal");
			keyList.Add("reward_show");
			keyList.Add("review_req");
			keyList.Add("icon_name");
			keyList.Add("level_position");
			keyList.Add("spritfam_Firstp");
			keyList.Add("monster");
		}
		return keyList;
	}
	}

	/// <summary>
	/// Row type for spritfam_requirements: two int columns, appearChapter and eleId.
	/// </summary>
	public class spritfam_requirements 
	{
	public const string TB_NAME = "spritfam_requirements";
		public class Properties
		{
			public const string appearChapter = "appearChapter";
			public const string eleId = "eleId";
		}
		
        public int appearChapter;
        public int eleId;
	
	private List<string> keyList;
	public List<string> GetKeyList()
	{
		if (keyList == null) 
		{ 
			keyList = new List<string>(); 
			keyList.Add("appearChapter");
			keyList.Add("eleId");
		}
		return keyList;
	}
	}

	/// <summary>
	/// Row type for star_array. star_name is declared as an int, not a string. star_jinlin and
	/// star_att are strings.
	/// </summary>
	public class star_array 
	{
	public const string TB_NAME = "star_array";
		public class Properties
		{
			public const string star_id = "star_id";
			public const string star_name = "star_name";
			public const string star_jinlin = "star_jinlin";
			public const string star_att = "star_att";
		}
		
        public int star_id;
        public int star_name;
        public string star_jinlin;
        public string star_att;
	
	private List<string> keyList;
	public List<string> GetKeyList()
	{
		if (keyList == null) 
		{ 
			keyList = new List<string>(); 
			keyList.Add("star_id");
			keyList.Add("star_name");
			keyList.Add("star_jinlin");
			keyList.Add("star_att");
		}
		return keyList;
	}
	}

	/// <summary>
	/// Row type for star_say: eight columns that alternate between an int column and a string
	/// column. The key list keeps the same alternation, starting with star_jlid.
	/// </summary>
	public class star_say 
	{
	public const string TB_NAME = "star_say";
		public class Properties
		{
			public const string star_jlid = "star_jlid";
			public const string star_say0 = "star_say0";
			public const string star_qm = "star_qm";
			public const string star_say1 = "star_say1";
			public const string star_yh = "star_yh";
			public const string star_say2 = "star_say2";
			public const string star_td = "star_td";
			public const string star_say3 = "star_say3";
		}
		
        public int star_jlid;
        public string star_say0;
        public int star_qm;
        public string star_say1;
        public int star_yh;
        public string star_say2;
        public int star_td;
        public string star_say3;
	
	private List<string> keyList;
	/// <summary>
	/// Adds the names in the alternating int and string order of the fields above.
	/// </summary>
	public List<string> GetKeyList()
	{
		if (keyList == null) 
		{ 
			keyList = new List<string>(); 
			keyList.Add("star_jlid");
			keyList.Add("star_say0");
			keyList.Add("star_qm");
			keyList.Add("star_say1");
			keyList.Add("star_yh");
			keyList.Add("star_say2");
			keyList.Add("star_td");
			keyList.Add("star_say3");
		}
		return keyList;
	}
	}

	/// <summary>
	/// Row type for storyGuide: two int columns. Here storyId is an int, while storyTrigger
	/// declares its storyId as a string.
	/// </summary>
	public class storyGuide 
	{
	public const string TB_NAME = "storyGuide";
		public class Properties
		{
			public const string storyId = "storyId";
			public const string openGuide = "openGuide";
		}
		
        public int storyId;
        public int openGuide;
	
	private List<string> keyList;
	public List<string> GetKeyList()
	{
		if (keyList == null) 
		{ 
			keyList = new List<string>(); 
			keyList.Add("storyId");
			keyList.Add("openGuide");
		}
		return keyList;
	}
	}

	/// <summary>
	/// Row type for storyTrigger: nine columns. storyId, killMonster and hpTrigger are strings; the
	/// rest are ints.
	/// </summary>
	public class storyTrigger 
	{
	public const string TB_NAME = "storyTrigger";
		public class Properties
		{
			public const string id = "id";
			public const string storyId = "storyId";
			public const string map = "map";
			public const string triggerType = "triggerType";
			public const string areaId = "areaId";
			public const string killMonster = "killMonster";
			public const string hpTrigger = "hpTrigger";
			public const string openGuide = "openGuide";
			public const string closeGuide = "closeGuide";
		}
		
        public int id;
        public string storyId;
        public int map;
        public int triggerType;
        public int areaId;
        public string killMonster;
        public string hpTrigger;
        public int openGuide;
        public int closeGuide;
	
	private List<string> keyList;
	/// <summary>
	/// Returns nine names ending with openGuide and closeGuide, in declaration order.
	/// </summary>
	public List<string> GetKeyList()
	{
		if (keyList == null) 
		{ 
			keyList = new List<string>(); 
			keyList.Add("id");
			keyList.Add("storyId");
			keyList.Add("map");
			keyList.Add("triggerType");
			keyList.Add("areaId");
			keyList.Add("killMonster");
			keyList.Add("hpTrigger");
			keyList.Add("openGuide");
			keyList.Add("closeGuide");
		}
		return keyList;
	}
	}

	/// <summary>
	/// Row type for story_des: an int id and a des string.
	/// </summary>
	public class story_des 
	{
	public const string TB_NAME = "story_des";
		public class Properties
		{
			public const string id = "id";
			public const string des = "des";
		}
		
        public int id;
        public string des;
	
	private List<string> keyList;
	public List<string> GetKeyList()
	{
		if (keyList == null) 
		{ 
			keyList = new List<string>(); 
			keyList.Add("id");
			keyList.Add("des");
		}
		return keyList;
	}
	}

	/// <summary>
	/// Row type for strengthen_des, keyed by an int sort_id instead of an id column.
	/// </summary>
	public class strengthen_des 
	{
	public const string TB_NAME = "strengthen_des";
		public class Properties
		{
			public const string sort_id = "sort_id";
			public const string function_name = "function_name";
			public const string show_message = "show_message";
		}
		
        public int sort_id;
        public string function_name;
        public string show_message;
	
	private List<string> keyList;
	public List<string> GetKeyList()
	{
		if (keyList == null) 
		{ 
			keyList = new List<string>(); 
			keyList.Add("sort_id");
			keyList.Add("function_name");
			keyList.Add("show_message");
		}
		return keyList;
	}
	}

	/// <summary>
	/// Row type for strengthen_recommend: four int columns followed by two string columns.
	/// </summary>
	public class strengthen_recommend 
	{
	public const string TB_NAME = "strengthen_recommend";
		public class Properties
		{
			public const string sort_id = "sort_id";
			public const string function_open_id = "function_open_id";
			public const string function_id = "function_id";
			public const string function_type = "function_type";
			public const string show_message = "show_message";
			public const string show_icon = "show_icon";
		}
		
        public int sort_id;
        public int function_open_id;
        public int function_id;
        public int function_type;
        public string show_message;
        public string show_icon;
	
	private List<string> keyList;
	public List<string> GetKeyList()
	{
		if (keyList == null) 
		{ 
			keyList = new List<string>(); 
			keyList.Add("sort_id");
			keyList.Add("function_open_id");
			keyList.Add("function_id");
			keyList.Add("function_type");
			keyList.Add("show_message");
			keyList.Add("show_icon");
		}
		return keyList;
	}
	}

	/// <summary>
	/// Row type for suit. The num column is a string even though its name might suggest a number.
	/// </summary>
	public class suit 
	{
	public const string TB_NAME = "suit";
		public class Properties
		{
			public const string suit_id = "suit_id";
			public const string suit_icon = "suit_icon";
			public const string suit_type = "suit_type";
			public const string unlock_lv = "unlock_lv";
			public const string sort = "sort";
			public const string num = "num";
		}
		
        public int suit_id;
        public string suit_icon;
        public int suit_type;
        public int unlock_lv;
        public int sort;
        public string num;
	
	private List<string> keyList;
	public List<string> GetKeyList()
	{
		if (keyList == null) 
		{ 
			keyList = new List<string>(); 
			keyList.Add("suit_id");
			keyList.Add("suit_icon");
			keyList.Add("suit_type");
			keyList.Add("unlock_lv");
			keyList.Add("sort");
			keyList.Add("num");
		}
		return keyList;
	}
	}

	/// <summary>
	/// Row type for suit_sub: suit_id and rank_lv are ints, followed by two equipment strings and
	/// three numbered attribute, skill and buff groups, all strings.
	/// </summary>
	public class suit_sub 
	{
	public const string TB_NAME = "suit_sub";
		public class Properties
		{
			public const string suit_id = "suit_id";
			public const string rank_lv = "rank_lv";
			public const string suit_equip = "suit_equip";
			public const string exsuit_equip = "exsuit_equip";
			public const string attribute1 = "attribute1";
			public const string skill1 = "skill1";
			public const string buff1 = "buff1";
			public const string attribute2 = "attribute2";
			public const string skill2 = "skill2";
			public const string buff2 = "buff2";
			public const string attribute3 = "attribute3";
			public const string skill3 = "skill3";
			public const string buff3 = "buff3";
		}
		
        public int suit_id;
        public int rank_lv;
        public string suit_equip;
        public string exsuit_equip;
        public string attribute1;
        public string skill1;
        public string buff1;
        public string attribute2;
        public string skill2;
        public string buff2;
        public string attribute3;
        public string skill3;
        public string buff3;
	
	private List<string> keyList;
	/// <summary>
	/// Adds the 13 names with each numbered group kept together: attribute1, skill1, buff1, then
	/// the groups for 2 and 3.
	/// </summary>
	public List<string> GetKeyList()
	{
		if (keyList == null) 
		{ 
			keyList = new List<string>(); 
			keyList.Add("suit_id");
			keyList.Add("rank_lv");
			keyList.Add("suit_equip");
			keyList.Add("exsuit_equip");
			keyList.Add("attribute1");
			keyList.Add("skill1");
			keyList.Add("buff1");
			keyList.Add("attribute2");
			keyList.Add("skill2");
			keyList.Add("buff2");
			keyList.Add("attribute3");
			keyList.Add("skill3");
			keyList.Add("buff3");
		}
		return keyList;
	}
	}

	/// <summary>
	/// Row type for sysPrompt. Its type column is a string, while the type columns in skill,
	/// spritfam_hidden and spritfam_level are ints.
	/// </summary>
	public class sysPrompt 
	{
	public const string TB_NAME = "sysPrompt";
		public class Properties
		{
			public const string id = "id";
			public const string name = "name";
			public const string type = "type";
		}
		
        public int id;
        public string name;
        public string type;
	
	private List<string> keyList;
	public List<string> GetKeyList()
	{
		if (keyList == null) 
		{ 
			keyList = new List<string>(); 
			keyList.Add("id");
			keyList.Add("name");
			keyList.Add("type");
		}
		return keyList;
	}
	}

	/// <summary>
	/// Row type for talk: an int id and an inc string.
	/// </summary>
	public class talk 
	{
	public const string TB_NAME = "talk";
		public class Properties
		{
			public const string id = "id";
			public const string inc = "inc";
		}
		
        public int id;
        public string inc;
	
	private List<string> keyList;
	public List<string> GetKeyList()
	{
		if (keyList == null) 
		{ 
			keyList = new List<string>(); 
			keyList.Add("id");
			keyList.Add("inc");
		}
		return keyList;
	}
	}

	/// <summary>
	/// Row type for talk_des: three int columns, id, npc_id and position.
	/// </summary>
	public class talk_des 
	{
	public const string TB_NAME = "talk_des";
		public class Properties
		{
			public const string id = "id";
			public const string npc_id = "npc_id";
			public const string position = "position";
		}
		
        public int id;
        public int npc_id;
        public int position;
	
	private List<string> keyList;
	public List<string> GetKeyList()
	{
		if (keyList == null) 
		{ 
			keyList = new List<string>(); 
			keyList.Add("id");
			keyList.Add("npc_id");
			keyList.Add("position");
		}
		return keyList;
	}
	}

	/// <summary>
	/// Row type for talk_show: an int id and a des string.
	/// </summary>
	public class talk_show 
	{
	public const string TB_NAME = "talk_show";
		public class Properties
		{
			public const string id = "id";
			public const string des = "des";
		}
		
        public int id;
        public string des;
	
	private List<string> keyList;
	public List<string> GetKeyList()
	{
		if (keyList == null) 
		{ 
			keyList = new List<string>(); 
			keyList.Add("id");
			keyList.Add("des");
		}
		return keyList;
	}
	}

	/// <summary>
	/// Row type for teachingPro. appearValue is an int, but finishValue is a string, so the two
	/// value columns are typed differently.
	/// </summary>
	public class teachingPro 
	{
	public const string TB_NAME = "teachingPro";
		public class Properties
		{
			public const string id = "id";
			public const string des = "des";
			public const string appearType = "appearType";
			public const string appearValue = "appearValue";
			public const string finishType = "finishType";
			public const string finishValue = "finishValue";
		}
		
        public int id;
        public string des;
        public int appearType;
        public int appearValue;
        public int finishType;
        public string finishValue;
	
	private List<string> keyList;
	public List<string> GetKeyList()
	{
		if (keyList == null) 
		{ 
			keyList = new List<string>(); 
			keyList.Add("id");
			keyList.Add("des");
			keyList.Add("appearType");
			keyList.Add("appearValue");
			keyList.Add("finishType");
			keyList.Add("finishValue");
		}
		return keyList;
	}
	}

	/// <summary>
	/// Row type for team_point. level and people are strings; id and time are ints.
	/// </summary>
	public class team_point 
	{
	public const string TB_NAME = "team_point";
		public class Properties
		{
			public const string id = "id";
			public const string level = "level";
			public const string people = "people";
			public const string time = "time";
		}
		
        public int id;
        public string level;
        public string people;
        public int time;
	
	private List<string> keyList;
	public List<string> GetKeyList()
	{
		if (keyList == null) 
		{ 
			keyList = new List<string>(); 
			keyList.Add("id");
			keyList.Add("level");
			keyList.Add("people");
			keyList.Add("time");
		}
		return keyList;
	}
	}

	/// <summary>
	/// Row type for team_point_des: an int id plus name and des strings.
	/// </summary>
	public class team_point_des 
	{
	public const string TB_NAME = "team_point_des";
		public class Properties
		{
			public const string id = "id";
			public const string name = "name";
			public const string des = "des";
		}
		
        public int id;
        public string name;
        public string des;
	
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
	/// Row type for team_type: an int id plus point and level stored as strings.
	/// </summary>
	public class team_type 
	{
	public const string TB_NAME = "team_type";
		public class Properties
		{
			public const string id = "id";
			public const string point = "point";
			public const string level = "level";
		}
		
        public int id;
        public string point;
        public string level;
	
	private List<string> keyList;
	public List<string> GetKeyList()
	{
		if (keyList == null) 
		{ 
			keyList = new List<string>(); 
			keyList.Add("id");
			keyList.Add("point");
			keyList.Add("level");
		}
		return keyList;
	}
	}

	/// <summary>
	/// Row type for team_type_des: an int id and a name string.
	/// </summary>
	public class team_type_des 
	{
	public const string TB_NAME = "team_type_des";
		public class Properties
		{
			public const string id = "id";
			public const string name = "name";
		}
		
        public int id;
        public string name;
	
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
	/// Row type for teamboss: nine columns. Its int team_point field has the same spelling as the
	/// team_point class in this file but is a separate column. level, skill, reward and icon are
	/// strings.
	/// </summary>
	public class teamboss 
	{
	public const string TB_NAME = "teamboss";
		public class Properties
		{
			public const string id = "id";
			public const string team_point = "team_point";
			public const string level = "level";
			public const string skill = "skill";
			public const string enemy = "enemy";
			public const string time = "time";
			public const string reward = "reward";
			public const string icon = "icon";
			public const string level_show = "level_show";
		}
		
        public int id;
        public int team_point;
        public string level;
        public string skill;
        public int enemy;
        public int time;
        public string reward;
        public string icon;
        public int level_show;
	
	private List<string> keyList;
	/// <summary>
	/// Returns the nine teamboss column names in declaration order, cached after the first call.
	/// </summary>
	public List<string> GetKeyList()
	{
		if (keyList == null) 
		{ 
			keyList = new List<string>(); 
			keyList.Add("id");
			keyList.Add("team_point");
			keyList.Add("level");
			keyList.Add("skill");
			keyList.Add("enemy");
			keyList.Add("time");
			keyList.Add("reward");
			keyList.Add("icon");
			keyList.Add("level_show");
		}
		return keyList;
	}
	}

	public partial class title_sheet 
	{
	/// <summary>
	/// Table name for title_sheet, equal to the class name. This row type has twelve columns, and
	/// its id is a string.
	/// </summary>
	public const string TB_NAME = "title_sheet";
		
        public string id;
        public string titleName;
        public string profession;
        public int title_order;
        public string title_type;
        public string title_att1;
        public string title_att2;
        public int title_validity;
        public string title_des;
        public int type;
        public string title_effect;
        public string atlas;
	
	private List<string> keyList;
	/// <summary>
	/// Builds the title_sheet key list once, adding twelve names in the order the fields are
	/// declared, then returns the cached list on later calls.
	/// </summary>
	public List<string> GetKeyList()
	{
		if (keyList == null) 
		{ 
			keyList = new List<string>(); 
			keyList.Add("id");
			keyList.Add("titleName");
			keyList.Add("profession");
			keyList.Add("title_order");
			keyList.Add("title_type");
			keyList.Add("title_att1");
			keyList.Add("title_att2");
			keyList.Add("title_validity");
			keyList.Add("title_des");
			keyList.Add("type");
			keyList.Add("title_effect");
			keyList.Add("atlas");
		}
		return keyList;
	}
	}
}
