/*
 * Declares one row type per data table, each nested in the partial DBTables class. Every row type
 * here has a TB_NAME constant with its table name and a private keyList field. All but
 * shop_renown_open also have a nested Properties class of column-name constants, one public field
 * per column, and a GetKeyList method that returns the column names in declaration order.
 * GetKeyList fills keyList on its first call and returns that same instance afterward, so each row
 * object builds its list at most once. Each column name is written out three times, as a constant,
 * a field and a list entry, and these copies match only because they are spelled the same.
 */
using System.Collections.Generic;

public partial class DBTables 
{
	/// <summary>
	/// Row shape for the rank_info table, with three integer columns. Its layout is the pattern
	/// that every later row type repeats.
	/// </summary>
	public class rank_info
	{
		/// <summary>
		/// Table name as a compile-time constant, readable as DBTables.rank_info.TB_NAME without
		/// creating a row.
		/// </summary>
		public const string TB_NAME="rank_info";
		/// <summary>
		/// Column names as constants, in the same order as the fields below and the entries
		/// GetKeyList adds. A lookup through Properties gives the same string as the matching
		/// key-list entry.
		/// </summary>
		public class Properties
		{
			public const string id="id";
			public const string is_show="is_show";
			public const string rank_num="rank_num";
		}
		/// <summary>
		/// Column fields are plain public ints with no validation, so a row that was never filled
		/// holds 0 in each one.
		/// </summary>
		public int id;
		public int is_show;
		public int rank_num;
		/// <summary>
		/// Stays null until GetKeyList first runs. It is per instance, so every row object that
		/// calls GetKeyList builds its own list.
		/// </summary>
		private List<string> keyList;
		/// <summary>
		/// Returns the column names of this row type in declaration order: id, is_show, rank_num.
		/// The list is the same object on every call, so a change one caller makes to it is seen by
		/// every later caller on this instance.
		/// </summary>
		public List<string> GetKeyList()
		{
			// The list is created only when the field is still null. After the first call this
			// branch is skipped and the cached list is returned.
			if(keyList==null)
			{
				keyList=new List<string>();
				// The entries are string literals, not the Properties constants. Changing a
				// constant's value does not change this list, so the two must be edited together
				// to stay equal.
				keyList.Add("id");
				keyList.Add("is_show");
				keyList.Add("rank_num");
			}
			return keyList;
		}
	}
	/// <summary>
	/// Text companion to rank_info with the same id column, plus a name and an information string.
	/// </summary>
	public class rank_info_des
	{
		public const string TB_NAME="rank_info_des";
		public class Properties
		{
			public const string id="id";
			public const string name="name";
			public const string information="information";
		}
		public int id;
		public string name;
		public string information;
		private List<string> keyList;
		/// <summary>
		/// Builds the three keys id, name, information on the first call, then returns that cached
		/// list.
		/// </summary>
		public List<string> GetKeyList()
		{
			if(keyList==null)
			{
				keyList=new List<string>();
				keyList.Add("id");
				keyList.Add("name");
				keyList.Add("information");
			}
			return keyList;
		}
	}
	/// <summary>
	/// Rank bracket row with min and max bounds, a type and a reward string. Here name is an int,
	/// unlike the string name in rank_info_des.
	/// </summary>
	public class rank_level
	{
		public const string TB_NAME="rank_level";
		public class Properties
		{
			public const string id="id";
			public const string name="name";
			/// <summary>
			/// min and max are stored as given. Nothing in this type checks that min is at most
			/// max.
			/// </summary>
			public const string min="min";
			public const string max="max";
			public const string type="type";
			public const string reward="reward";
		}
		public int id;
		public int name;
		public int min;
		public int max;
		public int type;
		/// <summary>
		/// reward is kept as a raw string. Nothing in this type parses or checks it.
		/// </summary>
		public string reward;
		private List<string> keyList;
		/// <summary>
		/// Six keys in field order, from id to reward. The first call allocates the list and later
		/// calls reuse it.
		/// </summary>
		public List<string> GetKeyList()
		{
			if(keyList==null)
			{
				keyList=new List<string>();
				keyList.Add("id");
				keyList.Add("name");
				keyList.Add("min");
				keyList.Add("max");
				keyList.Add("type");
				keyList.Add("reward");
			}
			return keyList;
		}
	}
	/// <summary>
	/// Same six columns and types as rank_level: id, name, min, max, type, reward. Each is a
	/// separate class with its own TB_NAME, so a change to one layout does not carry over to the
	/// others.
	/// </summary>
	public class rank_zhanli
	{
		public const string TB_NAME="rank_zhanli";
		public class Properties
		{
			public const string id="id";
			public const string name="name";
			public const string min="min";
			public const string max="max";
			public const string type="type";
			public const string reward="reward";
		}
		public int id;
		public int name;
		public int min;
		public int max;
		public int type;
		public string reward;
		private List<string> keyList;
		/// <summary>
		/// Returns the same six keys as rank_level, in the same order, from this type's own cached
		/// list.
		/// </summary>
		public List<string> GetKeyList()
		{
			if(keyList==null)
			{
				keyList=new List<string>();
				keyList.Add("id");
				keyList.Add("name");
				keyList.Add("min");
				keyList.Add("max");
				keyList.Add("type");
				keyList.Add("reward");
			}
			return keyList;
		}
	}
	/// <summary>
	/// A third row type with the same min/max/type/reward layout as rank_level and rank_zhanli,
	/// bound to the rank_zhaohuan table.
	/// </summary>
	public class rank_zhaohuan
	{
		public const string TB_NAME="rank_zhaohuan";
		public class Properties
		{
			public const string id="id";
			public const string name="name";
			public const string min="min";
			public const string max="max";
			public const string type="type";
			public const string reward="reward";
		}
		public int id;
		public int name;
		public int min;
		public int max;
		public int type;
		public string reward;
		private List<string> keyList;
		/// <summary>
		/// Lazily builds and caches the six keys, exactly as the two row types above do.
		/// </summary>
		public List<string> GetKeyList()
		{
			if(keyList==null)
			{
				keyList=new List<string>();
				keyList.Add("id");
				keyList.Add("name");
				keyList.Add("min");
				keyList.Add("max");
				keyList.Add("type");
				keyList.Add("reward");
			}
			return keyList;
		}
	}
	/// <summary>
	/// Row type with no id column. rank is the first field and the first key, and it is followed by
	/// the trophy counts, an award string and an icon string.
	/// </summary>
	public class realPvp
	{
		public const string TB_NAME="realPvp";
		public class Properties
		{
			public const string rank="rank";
			public const string name="name";
			public const string upTrophy="upTrophy";
			/// <summary>
			/// The column name here is spelled dwonTrophy. The constant, the field and the key
			/// entry all use that same spelling, which keeps all three equal.
			/// </summary>
			public const string dwonTrophy="dwonTrophy";
			public const string rankAward="rankAward";
			public const string rankIcon="rankIcon";
		}
		public int rank;
		public string name;
		public int upTrophy;
		public int dwonTrophy;
		public string rankAward;
		public string rankIcon;
		private List<string> keyList;
		/// <summary>
		/// Returns the keys rank, name, upTrophy, dwonTrophy, rankAward, rankIcon, in that order.
		/// </summary>
		public List<string> GetKeyList()
		{
			if(keyList==null)
			{
				keyList=new List<string>();
				keyList.Add("rank");
				keyList.Add("name");
				keyList.Add("upTrophy");
				keyList.Add("dwonTrophy");
				keyList.Add("rankAward");
				keyList.Add("rankIcon");
			}
			return keyList;
		}
	}
	/// <summary>
	/// A rank range, stored as min_rank and max_rank, paired with an award string. This type has no
	/// id column.
	/// </summary>
	public class realPvp_rankAward
	{
		public const string TB_NAME="realPvp_rankAward";
		public class Properties
		{
			public const string min_rank="min_rank";
			public const string max_rank="max_rank";
			public const string award="award";
		}
		public int min_rank;
		public int max_rank;
		public string award;
		private List<string> keyList;
		/// <summary>
		/// Returns three keys, min_rank, max_rank, award, from the cached list.
		/// </summary>
		public List<string> GetKeyList()
		{
			if(keyList==null)
			{
				keyList=new List<string>();
				keyList.Add("min_rank");
				keyList.Add("max_rank");
				keyList.Add("award");
			}
			return keyList;
		}
	}
	/// <summary>
	/// Five integer columns: id, total, size, type_1, type_2.
	/// </summary>
	public class red_bag
	{
		public const string TB_NAME="red_bag";
		public class Properties
		{
			public const string id="id";
			public const string total="total";
			public const string size="size";
			public const string type_1="type_1";
			public const string type_2="type_2";
		}
		public int id;
		public int total;
		public int size;
		public int type_1;
		public int type_2;
		private List<string> keyList;
		/// <summary>
		/// Returns the five keys in field order. The list for a row is built only once.
		/// </summary>
		public List<string> GetKeyList()
		{
			if(keyList==null)
			{
				keyList=new List<string>();
				keyList.Add("id");
				keyList.Add("total");
				keyList.Add("size");
				keyList.Add("type_1");
				keyList.Add("type_2");
			}
			return keyList;
		}
	}
	/// <summary>
	/// Row type mixing ints (id, star_mis, level) with strings (star, rank, icon). Here rank is a
	/// string, while realPvp uses an int rank.
	/// </summary>
	public class renown
	{
		public const string TB_NAME="renown";
		public class Properties
		{
			public const string id="id";
			public const string star_mis="star_mis";
			public const string level="level";
			public const string star="star";
			public const string rank="rank";
			public const string icon="icon";
		}
		public int id;
		public int star_mis;
		public int level;
		public string star;
		public string rank;
		public string icon;
		private List<string> keyList;
		/// <summary>
		/// Returns six keys, starting with id, star_mis, level, then the three string columns.
		/// </summary>
		public List<string> GetKeyList()
		{
			if(keyList==null)
			{
				keyList=new List<string>();
				keyList.Add("id");
				keyList.Add("star_mis");
				keyList.Add("level");
				keyList.Add("star");
				keyList.Add("rank");
				keyList.Add("icon");
			}
			return keyList;
		}
	}
	/// <summary>
	/// Text row keyed by id, with name, credit_des and get_des strings.
	/// </summary>
	public class renown_des
	{
		public const string TB_NAME="renown_des";
		public class Properties
		{
			public const string id="id";
			public const string name="name";
			public const string credit_des="credit_des";
			public const string get_des="get_des";
		}
		public int id;
		public string name;
		public string credit_des;
		public string get_des;
		private List<string> keyList;
		public List<string> GetKeyList()
		{
			if(keyList==null)
			{
				keyList=new List<string>();
				keyList.Add("id");
				keyList.Add("name");
				keyList.Add("credit_des");
				keyList.Add("get_des");
			}
			return keyList;
		}
	}
	/// <summary>
	/// Seven columns: five ints (id, renown, rank1, rank2, exp) followed by two strings (reward,
	/// get_way).
	/// </summary>
	public class renown_rank
	{
		public const string TB_NAME="renown_rank";
		public class Properties
		{
			public const string id="id";
			public const string renown="renown";
			public const string rank1="rank1";
			public const string rank2="rank2";
			public const string exp="exp";
			public const string reward="reward";
			public const string get_way="get_way";
		}
		public int id;
		public int renown;
		public int rank1;
		public int rank2;
		public int exp;
		public string reward;
		public string get_way;
		private List<string> keyList;
		/// <summary>
		/// Seven keys in the same order as the fields: the five ints first, then reward and
		/// get_way.
		/// </summary>
		public List<string> GetKeyList()
		{
			if(keyList==null)
			{
				keyList=new List<string>();
				keyList.Add("id");
				keyList.Add("renown");
				keyList.Add("rank1");
				keyList.Add("rank2");
				keyList.Add("exp");
				keyList.Add("reward");
				keyList.Add("get_way");
			}
			return keyList;
		}
	}
	/// <summary>
	/// Smallest layout in this group: an id and an integer color.
	/// </summary>
	public class renown_show
	{
		public const string TB_NAME="renown_show";
		public class Properties
		{
			public const string id="id";
			public const string color="color";
		}
		public int id;
		public int color;
		private List<string> keyList;
		/// <summary>
		/// Returns two keys, id and color.
		/// </summary>
		public List<string> GetKeyList()
		{
			if(keyList==null)
			{
				keyList=new List<string>();
				keyList.Add("id");
				keyList.Add("color");
			}
			return keyList;
		}
	}
	/// <summary>
	/// Two-column row: an integer id and a string name.
	/// </summary>
	public class renownshow_des
	{
		public const string TB_NAME="renownshow_des";
		public class Properties
		{
			public const string id="id";
			public const string name="name";
		}
		public int id;
		public string name;
		private List<string> keyList;
		public List<string> GetKeyList()
		{
			if(keyList==null)
			{
				keyList=new List<string>();
				keyList.Add("id");
				keyList.Add("name");
			}
			return keyList;
		}
	}
	/// <summary>
	/// Equipment row keyed by rank and quality, with two display strings, show and show2. It has no
	/// id column.
	/// </summary>
	public class resolve_equip
	{
		public const string TB_NAME="resolve_equip";
		public class Properties
		{
			public const string rank="rank";
			public const string quality="quality";
			public const string show="show";
			public const string show2="show2";
		}
		public int rank;
		public int quality;
		public string show;
		public string show2;
		private List<string> keyList;
		/// <summary>
		/// Returns four keys, rank, quality, show, show2, so the first key here is rank, not id.
		/// </summary>
		public List<string> GetKeyList()
		{
			if(keyList==null)
			{
				keyList=new List<string>();
				keyList.Add("rank");
				keyList.Add("quality");
				keyList.Add("show");
				keyList.Add("show2");
			}
			return keyList;
		}
	}
	/// <summary>
	/// Same shape as resolve_equip, but the two integer columns are lv and gemType.
	/// </summary>
	public class resolve_gem
	{
		public const string TB_NAME="resolve_gem";
		public class Properties
		{
			public const string lv="lv";
			public const string gemType="gemType";
			public const string show="show";
			public const string show2="show2";
		}
		public int lv;
		public int gemType;
		public string show;
		public string show2;
		private List<string> keyList;
		public List<string> GetKeyList()
		{
			if(keyList==null)
			{
				keyList=new List<string>();
				keyList.Add("lv");
				keyList.Add("gemType");
				keyList.Add("show");
				keyList.Add("show2");
			}
			return keyList;
		}
	}
	/// <summary>
	/// Only three columns: quality, then the two display strings.
	/// </summary>
	public class resolve_skill
	{
		public const string TB_NAME="resolve_skill";
		public class Properties
		{
			public const string quality="quality";
			public const string show="show";
			public const string show2="show2";
		}
		public int quality;
		public string show;
		public string show2;
		private List<string> keyList;
		/// <summary>
		/// Returns quality, show, show2. The list has three entries, one fewer than the other two
		/// resolve types.
		/// </summary>
		public List<string> GetKeyList()
		{
			if(keyList==null)
			{
				keyList=new List<string>();
				keyList.Add("quality");
				keyList.Add("show");
				keyList.Add("show2");
			}
			return keyList;
		}
	}
	/// <summary>
	/// Row with an integer id and type around three strings. price is a string, not a number, in
	/// this layout.
	/// </summary>
	public class reward_back
	{
		public const string TB_NAME="reward_back";
		public class Properties
		{
			public const string id="id";
			public const string reward1="reward1";
			public const string reward2="reward2";
			public const string price="price";
			public const string type="type";
		}
		public int id;
		public string reward1;
		public string reward2;
		public string price;
		public int type;
		private List<string> keyList;
		/// <summary>
		/// Returns five keys in field order, with type last after the three string columns.
		/// </summary>
		public List<string> GetKeyList()
		{
			if(keyList==null)
			{
				keyList=new List<string>();
				keyList.Add("id");
				keyList.Add("reward1");
				keyList.Add("reward2");
				keyList.Add("price");
				keyList.Add("type");
			}
			return keyList;
		}
	}
	/// <summary>
	/// Two-column row, id and reward, matching the id-plus-reward shape.
	/// </summary>
	public class reward_back_detail
	{
		public const string TB_NAME="reward_back_detail";
		public class Properties
		{
			public const string id="id";
			public const string reward="reward";
		}
		public int id;
		public string reward;
		private List<string> keyList;
		public List<string> GetKeyList()
		{
			if(keyList==null)
			{
				keyList=new List<string>();
				keyList.Add("id");
				keyList.Add("reward");
			}
			return keyList;
		}
	}
	/// <summary>
	/// Largest row type here, with 23 columns: strings for text, icons and list-valued entries
	/// (buff_id, attack_id, grow, skillSet), and ints for ids, flags and stats.
	/// </summary>
	public class role
	{
		public const string TB_NAME="role";
		public class Properties
		{
			public const string id="id";
			public const string name="name";
			public const string des="des";
			public const string feature="feature";
			public const string nature="nature";
			public const string show_skill="show_skill";
			public const string pro="pro";
			public const string race="race";
			public const string sex="sex";
			public const string pre_model_id="pre_model_id";
			/// <summary>
			/// The column name is spelled creat_id, and the field and key entry use that same
			/// spelling.
			/// </summary>
			public const string creat_id="creat_id";
			public const string head_icon="head_icon";
			public const string head_icon2="head_icon2";
			public const string buff_id="buff_id";
			public const string type="type";
			public const string attack_id="attack_id";
			public const string heal_skill="heal_skill";
			public const string dash_skill="dash_skill";
			public const string auto_range="auto_range";
			public const string speed="speed";
			public const string grow="grow";
			public const string job_icon="job_icon";
			public const string skillSet="skillSet";
		}
		public int id;
		public string name;
		public string des;
		public string feature;
		public string nature;
		public string show_skill;
		public int pro;
		public int race;
		public int sex;
		public int pre_model_id;
		public int creat_id;
		public string head_icon;
		public string head_icon2;
		public string buff_id;
		public int type;
		public string attack_id;
		public int heal_skill;
		public int dash_skill;
		public int auto_range;
		public int speed;
		public string grow;
		public string job_icon;
		public string skillSet;
		private List<string> keyList;
		/// <summary>
		/// Builds all 23 keys on the first call. A program that loads 1,000 role rows and calls
		/// this on each one ends up with 1,000 separate lists of 23 strings, because the cache
		/// lives on the instance.
		/// </summary>
		public List<string> GetKeyList()
		{
			if(keyList==null)
			{
				keyList=new List<string>();
				keyList.Add("id");
				keyList.Add("name");
				keyList.Add("des");
				keyList.Add("feature");
				keyList.Add("nature");
				keyList.Add("show_skill");
				keyList.Add("pro");
				keyList.Add("race");
				keyList.Add("sex");
				keyList.Add("pre_model_id");
				keyList.Add("creat_id");
				keyList.Add("head_icon");
				keyList.Add("head_icon2");
				keyList.Add("buff_id");
				keyList.Add("type");
				keyList.Add("attack_id");
				keyList.Add("heal_skill");
				keyList.Add("dash_skill");
				keyList.Add("auto_range");
				keyList.Add("speed");
				keyList.Add("grow");
				keyList.Add("job_icon");
				keyList.Add("skillSet");
			}
			return keyList;
		}
	}
	/// <summary>
	/// Base settings row with 11 columns. lv_limit is a string, while every other column is an int.
	/// </summary>
	public class role_base
	{
		public const string TB_NAME="role_base";
		public class Properties
		{
			public const string id="id";
			public const string lv_limit="lv_limit";
			public const string base_sta="base_sta";
			public const string sta_recovery="sta_recovery";
			public const string base_vigour="base_vigour";
			public const string vigour_recovery="vigour_recovery";
			public const string bag="bag";
			public const string maxbag="maxbag";
			public const string store="store";
			public const string maxstore="maxstore";
			public const string bag_open_Diamond="bag_open_Diamond";
		}
		public int id;
		public string lv_limit;
		public int base_sta;
		public int sta_recovery;
		public int base_vigour;
		public int vigour_recovery;
		public int bag;
		public int maxbag;
		public int store;
		public int maxstore;
		public int bag_open_Diamond;
		private List<string> keyList;
		/// <summary>
		/// Returns the 11 keys from id to bag_open_Diamond, in field order.
		/// </summary>
		public List<string> GetKeyList()
		{
			if(keyList==null)
			{
				keyList=new List<string>();
				keyList.Add("id");
				keyList.Add("lv_limit");
				keyList.Add("base_sta");
				keyList.Add("sta_recovery");
				keyList.Add("base_vigour");
				keyList.Add("vigour_recovery");
				keyList.Add("bag");
				keyList.Add("maxbag");
				keyList.Add("store");
				keyList.Add("maxstore");
				keyList.Add("bag_open_Diamond");
			}
			return keyList;
		}
	}
	/// <summary>
	/// The first five columns of role (id, name, des, feature, nature), with the same names and
	/// types, as their own table.
	/// </summary>
	public class role_des
	{
		public const string TB_NAME="role_des";
		public class Properties
		{
			public const string id="id";
			public const string name="name";
			public const string des="des";
			public const string feature="feature";
			public const string nature="nature";
		}
		public int id;
		public string name;
		public string des;
		public string feature;
		public string nature;
		private List<string> keyList;
		public List<string> GetKeyList()
		{
			if(keyList==null)
			{
				keyList=new List<string>();
				keyList.Add("id");
				keyList.Add("name");
				keyList.Add("des");
				keyList.Add("feature");
				keyList.Add("nature");
			}
			return keyList;
		}
	}
	/// <summary>
	/// Level-to-experience row with two int columns, lv and exp.
	/// </summary>
	public class role_level
	{
		public const string TB_NAME="role_level";
		public class Properties
		{
			public const string lv="lv";
			public const string exp="exp";
		}
		public int lv;
		public int exp;
		private List<string> keyList;
		public List<string> GetKeyList()
		{
			if(keyList==null)
			{
				keyList=new List<string>();
				keyList.Add("lv");
				keyList.Add("exp");
			}
			return keyList;
		}
	}
	/// <summary>
	/// Two-column row holding an integer type and a string value. It has no id column.
	/// </summary>
	public class role_name
	{
		public const string TB_NAME="role_name";
		public class Properties
		{
			public const string type="type";
			public const string value="value";
		}
		public int type;
		public string value;
		private List<string> keyList;
		public List<string> GetKeyList()
		{
			if(keyList==null)
			{
				keyList=new List<string>();
				keyList.Add("type");
				keyList.Add("value");
			}
			return keyList;
		}
	}
	/// <summary>
	/// Render setup row with 17 integer columns, keyed first by funcid and modelid. It holds the
	/// camera position and angles, the role angles, and two corner points.
	/// </summary>
	public class role_render
	{
		public const string TB_NAME="role_render";
		public class Properties
		{
			public const string funcid="funcid";
			public const string modelid="modelid";
			/// <summary>
			/// The spellings texture_wight, camer_pos_x and roleangle_z appear the same way in the
			/// constant, the field and the key entry, so the three copies of each name stay equal.
			/// </summary>
			public const string texture_wight="texture_wight";
			public const string camera_size="camera_size";
			public const string camer_pos_x="camer_pos_x";
			public const string camera_pos_y="camera_pos_y";
			public const string camera_pos_z="camera_pos_z";
			public const string role_angle_x="role_angle_x";
			public const string role_angle_y="role_angle_y";
			public const string roleangle_z="roleangle_z";
			public const string camera_angle_x="camera_angle_x";
			public const string camera_angle_y="camera_angle_y";
			public const string camera_angle_z="camera_angle_z";
			public const string topleft_x="topleft_x";
			public const string topleft_y="topleft_y";
			public const string br_x="br_x";
			public const string br_y="br_y";
		}
		public int funcid;
		public int modelid;
		public int texture_wight;
		public int camera_size;
		public int camer_pos_x;
		public int camera_pos_y;
		public int camera_pos_z;
		public int role_angle_x;
		public int role_angle_y;
		public int roleangle_z;
		public int camera_angle_x;
		public int camera_angle_y;
		public int camera_angle_z;
		public int topleft_x;
		public int topleft_y;
		public int br_x;
		public int br_y;
		private List<string> keyList;
		public List<string> GetKeyList()
		{
			if(keyList==null)
			{
				keyList=new List<string>();
				keyList.Add("funcid");
				keyList.Add("modelid");
				keyList.Add("texture_wight");
				keyList.Add("camera_size");
				keyList.Add("camer_pos_x");
				keyList.Add("camera_pos_y");
				keyList.Add("camera_pos_z");
				keyList.Add("role_angle_x");
				keyList.Add("role_angle_y");
				keyList.Add("roleangle_z");
				keyList.Add("camera_angle_x");
				keyList.Add("camera_angle_y");
				keyList.Add("camera_angle_z");
				keyList.Add("topleft_x");
				keyList.Add("topleft_y");
				keyList.Add("br_x");
				keyList.Add("br_y");
			}
			return keyList;
		}
	}
	/// <summary>
	/// A score threshold paired with a reward string, keyed by id.
	/// </summary>
	public class score_reward
	{
		public const string TB_NAME="score_reward";
		public class Properties
		{
			public const string id="id";
			public const string score="score";
			public const string reward="reward";
		}
		public int id;
		public int score;
		public string reward;
		private List<string> keyList;
		public List<string> GetKeyList()
		{
			if(keyList==null)
			{
				keyList=new List<string>();
				keyList.Add("id");
				keyList.Add("score");
				keyList.Add("reward");
			}
			return keyList;
		}
	}
	/// <summary>
	/// Chapter row where open_date is an int and include is a string. attribute is the last column.
	/// </summary>
	public class secret_chapter
	{
		public const string TB_NAME="secret_chapter";
		public class Properties
		{
			public const string id="id";
			public const string open_date="open_date";
			public const string include="include";
			public const string icon="icon";
			public const string name="name";
			public const string attribute="attribute";
		}
		public int id;
		public int open_date;
		public string include;
		public string icon;
		public string name;
		public int attribute;
		private List<string> keyList;
		public List<string> GetKeyList()
		{
			if(keyList==null)
			{
				keyList=new List<string>();
				keyList.Add("id");
				keyList.Add("open_date");
				keyList.Add("include");
				keyList.Add("icon");
				keyList.Add("name");
				keyList.Add("attribute");
			}
			return keyList;
		}
	}
	/// <summary>
	/// Content row keyed by content_id rather than id. It links to a chapter and holds combat, cost
	/// and explore values.
	/// </summary>
	public class secret_content
	{
		public const string TB_NAME="secret_content";
		public class Properties
		{
			public const string content_id="content_id";
			public const string chapter="chapter";
			public const string level="level";
			public const string combat="combat";
			public const string cost="cost";
			public const string reward_show="reward_show";
			public const string event_num="event_num";
			public const string explore_grow="explore_grow";
			public const string explore_initial="explore_initial";
		}
		public int content_id;
		public int chapter;
		public int level;
		public int combat;
		public int cost;
		public string reward_show;
		public int event_num;
		public string explore_grow;
		public int explore_initial;
		private List<string> keyList;
		/// <summary>
		/// Returns nine keys. The first is content_id and the last is explore_initial, in field
		/// order.
		/// </summary>
		public List<string> GetKeyList()
		{
			if(keyList==null)
			{
				keyList=new List<string>();
				keyList.Add("content_id");
				keyList.Add("chapter");
				keyList.Add("level");
				keyList.Add("combat");
				keyList.Add("cost");
				keyList.Add("reward_show");
				keyList.Add("event_num");
				keyList.Add("explore_grow");
				keyList.Add("explore_initial");
			}
			return keyList;
		}
	}
	/// <summary>
	/// Four integer columns: id, type, common_loss, common_time.
	/// </summary>
	public class secret_cost
	{
		public const string TB_NAME="secret_cost";
		public class Properties
		{
			public const string id="id";
			public const string type="type";
			public const string common_loss="common_loss";
			public const string common_time="common_time";
		}
		public int id;
		public int type;
		public int common_loss;
		public int common_time;
		private List<string> keyList;
		public List<string> GetKeyList()
		{
			if(keyList==null)
			{
				keyList=new List<string>();
				keyList.Add("id");
				keyList.Add("type");
				keyList.Add("common_loss");
				keyList.Add("common_time");
			}
			return keyList;
		}
	}
	/// <summary>
	/// Descriptions row with an id, an event_id and four description strings, des1 to des4.
	/// </summary>
	public class secret_des
	{
		public const string TB_NAME="secret_des";
		public class Properties
		{
			public const string id="id";
			public const string event_id="event_id";
			public const string des1="des1";
			public const string des2="des2";
			public const string des3="des3";
			public const string des4="des4";
		}
		public int id;
		public int event_id;
		public string des1;
		public string des2;
		public string des3;
		public string des4;
		private List<string> keyList;
		public List<string> GetKeyList()
		{
			if(keyList==null)
			{
				keyList=new List<string>();
				keyList.Add("id");
				keyList.Add("event_id");
				keyList.Add("des1");
				keyList.Add("des2");
				keyList.Add("des3");
				keyList.Add("des4");
			}
			return keyList;
		}
	}
	/// <summary>
	/// Event row with an integer id and two strings, value and include.
	/// </summary>
	public class secret_event
	{
		public const string TB_NAME="secret_event";
		public class Properties
		{
			public const string id="id";
			public const string value="value";
			public const string include="include";
		}
		public int id;
		public string value;
		public string include;
		private List<string> keyList;
		public List<string> GetKeyList()
		{
			if(keyList==null)
			{
				keyList=new List<string>();
				keyList.Add("id");
				keyList.Add("value");
				keyList.Add("include");
			}
			return keyList;
		}
	}
	/// <summary>
	/// Keyed by event_id, with one description string and an integer column spelled clorol.
	/// </summary>
	public class secret_monster
	{
		public const string TB_NAME="secret_monster";
		public class Properties
		{
			public const string event_id="event_id";
			public const string des1="des1";
			public const string clorol="clorol";
		}
		public int event_id;
		public string des1;
		public int clorol;
		private List<string> keyList;
		public List<string> GetKeyList()
		{
			if(keyList==null)
			{
				keyList=new List<string>();
				keyList.Add("event_id");
				keyList.Add("des1");
				keyList.Add("clorol");
			}
			return keyList;
		}
	}
	/// <summary>
	/// Two-column text row: id and description.
	/// </summary>
	public class services_des
	{
		public const string TB_NAME="services_des";
		public class Properties
		{
			public const string id="id";
			public const string description="description";
		}
		public int id;
		public string description;
		private List<string> keyList;
		public List<string> GetKeyList()
		{
			if(keyList==null)
			{
				keyList=new List<string>();
				keyList.Add("id");
				keyList.Add("description");
			}
			return keyList;
		}
	}
	/// <summary>
	/// Keyed by signdays, an int, with a rewards string.
	/// </summary>
	public class sevenday_reward
	{
		public const string TB_NAME="sevenday_reward";
		public class Properties
		{
			public const string signdays="signdays";
			public const string rewards="rewards";
		}
		public int signdays;
		public string rewards;
		private List<string> keyList;
		public List<string> GetKeyList()
		{
			if(keyList==null)
			{
				keyList=new List<string>();
				keyList.Add("signdays");
				keyList.Add("rewards");
			}
			return keyList;
		}
	}
	/// <summary>
	/// Shop row with four ints: stall, time_tag, sort, is_all. Unlike shop_ele, it has no
	/// refresh_type column.
	/// </summary>
	public class shop_arena
	{
		public const string TB_NAME="shop_arena";
		public class Properties
		{
			public const string stall="stall";
			public const string time_tag="time_tag";
			public const string sort="sort";
			public const string is_all="is_all";
		}
		public int stall;
		public int time_tag;
		public int sort;
		public int is_all;
		private List<string> keyList;
		public List<string> GetKeyList()
		{
			if(keyList==null)
			{
				keyList=new List<string>();
				keyList.Add("stall");
				keyList.Add("time_tag");
				keyList.Add("sort");
				keyList.Add("is_all");
			}
			return keyList;
		}
	}
	/// <summary>
	/// Refresh pricing row. A lower and an upper bound go with a diamond_num, and nothing in this
	/// type relates the two bounds.
	/// </summary>
	public class shop_arena_refresh
	{
		public const string TB_NAME="shop_arena_refresh";
		public class Properties
		{
			public const string refresh_lower="refresh_lower";
			public const string refresh_upper="refresh_upper";
			public const string diamond_num="diamond_num";
		}
		public int refresh_lower;
		public int refresh_upper;
		public int diamond_num;
		private List<string> keyList;
		public List<string> GetKeyList()
		{
			if(keyList==null)
			{
				keyList=new List<string>();
				keyList.Add("refresh_lower");
				keyList.Add("refresh_upper");
				keyList.Add("diamond_num");
			}
			return keyList;
		}
	}
	/// <summary>
	/// Shop row with five int columns, stall, refresh_type, time_tag, sort, is_all. shop_equip and
	/// shop_grocer use the same layout.
	/// </summary>
	public class shop_ele
	{
		public const string TB_NAME="shop_ele";
		public class Properties
		{
			public const string stall="stall";
			public const string refresh_type="refresh_type";
			public const string time_tag="time_tag";
			public const string sort="sort";
			public const string is_all="is_all";
		}
		public int stall;
		public int refresh_type;
		public int time_tag;
		public int sort;
		public int is_all;
		private List<string> keyList;
		public List<string> GetKeyList()
		{
			if(keyList==null)
			{
				keyList=new List<string>();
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
	/// Same five columns as shop_ele, bound to the shop_equip table name.
	/// </summary>
	public class shop_equip
	{
		public const string TB_NAME="shop_equip";
		public class Properties
		{
			public const string stall="stall";
			public const string refresh_type="refresh_type";
			public const string time_tag="time_tag";
			public const string sort="sort";
			public const string is_all="is_all";
		}
		public int stall;
		public int refresh_type;
		public int time_tag;
		public int sort;
		public int is_all;
		private List<string> keyList;
		public List<string> GetKeyList()
		{
			if(keyList==null)
			{
				keyList=new List<string>();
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
	/// Same five columns as shop_ele and shop_equip, bound to shop_grocer.
	/// </summary>
	public class shop_grocer
	{
		public const string TB_NAME="shop_grocer";
		public class Properties
		{
			public const string stall="stall";
			public const string refresh_type="refresh_type";
			public const string time_tag="time_tag";
			public const string sort="sort";
			public const string is_all="is_all";
		}
		public int stall;
		public int refresh_type;
		public int time_tag;
		public int sort;
		public int is_all;
		private List<string> keyList;
		public List<string> GetKeyList()
		{
			if(keyList==null)
			{
				keyList=new List<string>();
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
	/// Shop row that adds a condition column after stall and has no is_all column. That gives it
	/// five keys in a different order from the other shops.
	/// </summary>
	public class shop_renown
	{
		public const string TB_NAME="shop_renown";
		public class Properties
		{
			public const string stall="stall";
			public const string condition="condition";
			public const string refresh_type="refresh_type";
			public const string time_tag="time_tag";
			public const string sort="sort";
		}
		public int stall;
		public int condition;
		public int refresh_type;
		public int time_tag;
		public int sort;
		private List<string> keyList;
		/// <summary>
		/// Returns stall, condition, refresh_type, time_tag, sort. Code that reads keys by position
		/// can't treat this list like the shop_ele one.
		/// </summary>
		public List<string> GetKeyList()
		{
			if(keyList==null)
			{
				keyList=new List<string>();
				keyList.Add("stall");
				keyList.Add("condition");
				keyList.Add("refresh_type");
				keyList.Add("time_tag");
				keyList.Add("sort");
			}
			return keyList;
		}
	}
	public partial class shop_renown_open
	{
		/// <summary>
		/// Only the table name, three fields and the cache field are declared here. stall is a
		/// string, while it is an int in the other shop row types.
		/// </summary>
		public const string TB_NAME="shop_renown_open";
		public int renown;
		public string stall;
		public int level;
		/// <summary>
		/// Declared private and left null here. Nothing in this declaration reads or assigns it.
		/// </summary>
		private List<string> keyList;
	}
}
