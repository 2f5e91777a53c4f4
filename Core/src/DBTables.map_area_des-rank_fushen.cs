//此代码和相关配置为导表工具生成 请勿手动修改
public partial class DBTables{

#region map_area_des
	/// <summary>
	/// Row type for the map_area_des table: each instance holds one record in public fields.
	/// Nothing in this class reads, checks or converts those fields, so areaId stays 0 and name
	/// stays null until something assigns them.
	/// </summary>
	public class map_area_des{
		/// <summary>
		/// The table name is a compile-time constant. Being const, its value is copied into every
		/// assembly that references it, so a change here reaches other assemblies only once they
		/// are rebuilt.
		/// </summary>
		public const string TB_NAME = "map_area_des";
		/// <summary>
		/// Holds one string constant per column, each equal to the name of the field it describes,
		/// so callers can name a column without a bare literal. GetKeyList below writes the same
		/// strings as separate literals. Renaming a column therefore means editing the field, this
		/// constant and the list entry together.
		/// </summary>
		public class Properties{
			public const string areaId = "areaId";
			public const string name = "name";
		}

		/// <summary>
		/// 地区id
		/// </summary>
		public int areaId;
		/// <summary>
		/// 名称
		/// </summary>
		public string name;

		/// <summary>
		/// Per-instance cache for GetKeyList. It has no initializer and starts null. Because it is
		/// not static, every row object builds its own list on first use rather than sharing one
		/// list per table.
		/// </summary>
		System.Collections.Generic.List<string> keyList;
		/// <summary>
		/// Returns the column names in field declaration order. The first call allocates and fills
		/// the list; each later call returns that same list object. A caller that adds, removes or
		/// reorders entries therefore changes what every later call on this instance returns.
		/// </summary>
		public System.Collections.Generic.List<string> GetKeyList() {
			// The null test is the only guard. Once the list exists it is never rebuilt, even if a
			// caller has emptied it, so an emptied list stays empty for the life of the row.
			if (keyList == null){
				keyList = new System.Collections.Generic.List<string>();
				// The order follows the fields above, so the result here is the two-entry list
				// areaId, name.
				keyList.Add("areaId");
				keyList.Add("name");
			}
			return keyList;
		}
}
#endregion

#region map_des
	/// <summary>
	/// Same shape as map_area_des except that its first column is id rather than areaId, so its
	/// GetKeyList yields "id" then "name". A caller that keys rows by the first entry gets a
	/// different string for each of the two tables.
	/// </summary>
	public class map_des{
		public const string TB_NAME = "map_des";
		public class Properties{
			public const string id = "id";
			public const string name = "name";
		}

		/// <summary>
		/// ID
		/// </summary>
		public int id;
		/// <summary>
		/// 名称
		/// </summary>
		public string name;

		/// <summary>
		/// As with every keyList in this document, this field stays null until the first GetKeyList
		/// call on this particular instance.
		/// </summary>
		System.Collections.Generic.List<string> keyList;
		public System.Collections.Generic.List<string> GetKeyList() {
			if (keyList == null){
				keyList = new System.Collections.Generic.List<string>();
				keyList.Add("id");
				keyList.Add("name");
			}
			return keyList;
		}
}
#endregion

#region map_mini
	/// <summary>
	/// Row with six int columns and no text. An unassigned row therefore reads as mapId 0, type 0
	/// and a point at dotX 0, dotZ 0, which cannot be told apart from a row explicitly filled with
	/// zeros.
	/// </summary>
	public class map_mini{
		public const string TB_NAME = "map_mini";
		public class Properties{
			public const string mapId = "mapId";
			public const string type = "type";
			public const string dotId = "dotId";
			public const string dotX = "dotX";
			public const string dotZ = "dotZ";
			/// <summary>
			/// The constant and its key string are spelled exactly as the field enamyLv, and string
			/// comparison in C# is exact and case-sensitive.
			/// </summary>
			public const string enamyLv = "enamyLv";
		}

		/// <summary>
		/// 服务端mapid
		/// </summary>
		public int mapId;
		/// <summary>
		/// 类型
		/// </summary>
		public int type;
		/// <summary>
		/// 图标id
		/// </summary>
		public int dotId;
		/// <summary>
		/// 点X
		/// </summary>
		public int dotX;
		/// <summary>
		/// 点Z
		/// </summary>
		public int dotZ;
		/// <summary>
		/// 敌方等级
		/// </summary>
		public int enamyLv;

		System.Collections.Generic.List<string> keyList;
		public System.Collections.Generic.List<string> GetKeyList() {
			if (keyList == null){
				keyList = new System.Collections.Generic.List<string>();
				// Six entries in the same order as the Properties constants: mapId, type, dotId,
				// dotX, dotZ, enamyLv.
				keyList.Add("mapId");
				keyList.Add("type");
				keyList.Add("dotId");
				keyList.Add("dotX");
				keyList.Add("dotZ");
				keyList.Add("enamyLv");
			}
			return keyList;
		}
}
#endregion

#region map_world
	/// <summary>
	/// Mixes types. lv and icon are strings, while the six position fields and areaId are ints. The
	/// key list returns only names, so which columns are text and which are numbers is known only
	/// from the field declarations.
	/// </summary>
	public class map_world{
		public const string TB_NAME = "map_world";
		public class Properties{
			public const string areaId = "areaId";
			/// <summary>
			/// lv is declared string, unlike level columns elsewhere in this document that are int,
			/// so its value is kept as text.
			/// </summary>
			public const string lv = "lv";
			public const string icon = "icon";
			public const string iconX = "iconX";
			public const string iconY = "iconY";
			public const string nameX = "nameX";
			public const string nameY = "nameY";
			public const string lvX = "lvX";
			public const string lvY = "lvY";
		}

		/// <summary>
		/// 地区ID
		/// </summary>
		public int areaId;
		/// <summary>
		/// 等级章节
		/// </summary>
		public string lv;
		/// <summary>
		/// 图标id
		/// </summary>
		public string icon;
		/// <summary>
		/// 图标x坐标
		/// </summary>
		public int iconX;
		/// <summary>
		/// 图标y坐标
		/// </summary>
		public int iconY;
		/// <summary>
		/// 文字x坐标
		/// </summary>
		public int nameX;
		/// <summary>
		/// 文字y坐标
		/// </summary>
		public int nameY;
		/// <summary>
		/// 等级x坐标
		/// </summary>
		public int lvX;
		/// <summary>
		/// 等级y坐标
		/// </summary>
		public int lvY;

		System.Collections.Generic.List<string> keyList;
		public System.Collections.Generic.List<string> GetKeyList() {
			if (keyList == null){
				keyList = new System.Collections.Generic.List<string>();
				// Nine entries from areaId to lvY. The x/y pairs for icon, name and lv keep the
				// same adjacent order as the fields.
				keyList.Add("areaId");
				keyList.Add("lv");
				keyList.Add("icon");
				keyList.Add("iconX");
				keyList.Add("iconY");
				keyList.Add("nameX");
				keyList.Add("nameY");
				keyList.Add("lvX");
				keyList.Add("lvY");
			}
			return keyList;
		}
}
#endregion

#region material_Colour
	/// <summary>
	/// Two-column row. The class name, the field Colour and its key string all keep the capital C.
	/// Because C# string equality is case-sensitive, a lookup with "colour" would not match this
	/// key.
	/// </summary>
	public class material_Colour{
		public const string TB_NAME = "material_Colour";
		public class Properties{
			/// <summary>
			/// Worked number on the per-ten-thousand scale the field's note gives: a proportion of
			/// 2500 would stand for 25%, and 10000 for 100%. The class itself stores the raw int
			/// and does no scaling.
			/// </summary>
			public const string proportion = "proportion";
			public const string Colour = "Colour";
		}

		/// <summary>
		/// 属性加成万分比
		/// </summary>
		public int proportion;
		/// <summary>
		/// 增加属性颜色编号
		/// </summary>
		public string Colour;

		System.Collections.Generic.List<string> keyList;
		public System.Collections.Generic.List<string> GetKeyList() {
			if (keyList == null){
				keyList = new System.Collections.Generic.List<string>();
				// The list is proportion then Colour, matching the field order above.
				keyList.Add("proportion");
				keyList.Add("Colour");
			}
			return keyList;
		}
}
#endregion

#region material_des
	/// <summary>
	/// Three-column text row. name and des are strings that stay null until assigned, so code
	/// reading an unfilled row gets null, not an empty string.
	/// </summary>
	public class material_des{
		public const string TB_NAME = "material_des";
		public class Properties{
			public const string id = "id";
			public const string name = "name";
			public const string des = "des";
		}

		/// <summary>
		/// 编号
		/// </summary>
		public int id;
		/// <summary>
		/// 名称
		/// </summary>
		public string name;
		/// <summary>
		/// 描述
		/// </summary>
		public string des;

		System.Collections.Generic.List<string> keyList;
		public System.Collections.Generic.List<string> GetKeyList() {
			if (keyList == null){
				keyList = new System.Collections.Generic.List<string>();
				// Three entries: id, name, des.
				keyList.Add("id");
				keyList.Add("name");
				keyList.Add("des");
			}
			return keyList;
		}
}
#endregion

#region material_detail
	/// <summary>
	/// Nine-column row that mixes text (name, state, icon) with ints (power, star, way, level,
	/// sort_id). id comes first in both Properties and the key list.
	/// </summary>
	public class material_detail{
		public const string TB_NAME = "material_detail";
		public class Properties{
			public const string id = "id";
			public const string name = "name";
			public const string state = "state";
			public const string power = "power";
			public const string star = "star";
			public const string way = "way";
			public const string icon = "icon";
			public const string level = "level";
			/// <summary>
			/// sort_id keeps its underscore. The key strings copy each field name as written, with
			/// no case or separator change.
			/// </summary>
			public const string sort_id = "sort_id";
		}

		/// <summary>
		/// id
		/// </summary>
		public int id;
		/// <summary>
		/// 名称
		/// </summary>
		public string name;
		/// <summary>
		/// 功能
		/// </summary>
		public string state;
		/// <summary>
		/// 增加战力
		/// </summary>
		public int power;
		/// <summary>
		/// 星级
		/// </summary>
		public int star;
		/// <summary>
		/// 获得途径
		/// </summary>
		public int way;
		/// <summary>
		/// 图标
		/// </summary>
		public string icon;
		/// <summary>
		/// 打开功能最低等级
		/// </summary>
		public int level;
		/// <summary>
		/// 战力排序id
		/// </summary>
		public int sort_id;

		System.Collections.Generic.List<string> keyList;
		public System.Collections.Generic.List<string> GetKeyList() {
			if (keyList == null){
				keyList = new System.Collections.Generic.List<string>();
				// Nine entries. The order matches the field declarations, from id through sort_id.
				keyList.Add("id");
				keyList.Add("name");
				keyList.Add("state");
				keyList.Add("power");
				keyList.Add("star");
				keyList.Add("way");
				keyList.Add("icon");
				keyList.Add("level");
				keyList.Add("sort_id");
			}
			return keyList;
		}
}
#endregion

#region material_item
	/// <summary>
	/// Three-column row whose middle column iclude is a single string, not a list. Any splitting of
	/// the values it holds is left to whoever reads the field.
	/// </summary>
	public class material_item{
		public const string TB_NAME = "material_item";
		public class Properties{
			public const string id = "id";
			/// <summary>
			/// The constant and key are spelled exactly as the field iclude.
			/// </summary>
			public const string iclude = "iclude";
			public const string level = "level";
		}

		/// <summary>
		/// id
		/// </summary>
		public int id;
		/// <summary>
		/// 道具id组
		/// </summary>
		public string iclude;
		/// <summary>
		/// 开启等级
		/// </summary>
		public int level;

		System.Collections.Generic.List<string> keyList;
		public System.Collections.Generic.List<string> GetKeyList() {
			if (keyList == null){
				keyList = new System.Collections.Generic.List<string>();
				// Entries run id, iclude, level. level here is an int, unlike the string level in
				// mission and mission_ring.
				keyList.Add("id");
				keyList.Add("iclude");
				keyList.Add("level");
			}
			return keyList;
		}
}
#endregion

#region max_award
	/// <summary>
	/// Three-column row: an id, an int max_position and the reward as one string.
	/// </summary>
	public class max_award{
		public const string TB_NAME = "max_award";
		public class Properties{
			public const string id = "id";
			public const string max_position = "max_position";
			public const string reward = "reward";
		}

		/// <summary>
		/// id has no doc comment, yet it is still the first Properties constant and the first
		/// key-list entry.
		/// </summary>
		public int id;
		/// <summary>
		/// 最大名次
		/// </summary>
		public int max_position;
		/// <summary>
		/// 奖励
		/// </summary>
		public string reward;

		System.Collections.Generic.List<string> keyList;
		public System.Collections.Generic.List<string> GetKeyList() {
			if (keyList == null){
				keyList = new System.Collections.Generic.List<string>();
				// Three entries: id, max_position, reward.
				keyList.Add("id");
				keyList.Add("max_position");
				keyList.Add("reward");
			}
			return keyList;
		}
}
#endregion

#region mission
	/// <summary>
	/// The second-widest table here, with 27 columns. Several paired columns differ in type:
	/// talk_des1 is int while talk_des2 is string, and level is string while access_levels is int.
	/// The type of a column cannot be guessed from its partner.
	/// </summary>
	public class mission{
		public const string TB_NAME = "mission";
		public class Properties{
			public const string id = "id";
			public const string force_mis = "force_mis";
			public const string force = "force";
			public const string genre = "genre";
			public const string color = "color";
			public const string reward_show = "reward_show";
			public const string logo_show = "logo_show";
			public const string before_show = "before_show";
			/// <summary>
			/// The constant and key are spelled exactly as the field baff.
			/// </summary>
			public const string baff = "baff";
			public const string level = "level";
			public const string access_levels = "access_levels";
			public const string npc_get = "npc_get";
			public const string talk_des1 = "talk_des1";
			public const string people = "people";
			public const string type = "type";
			public const string auto = "auto";
			public const string talk_des2 = "talk_des2";
			public const string npc_com = "npc_com";
			public const string auto_get = "auto_get";
			public const string after_show = "after_show";
			public const string fashion_award = "fashion_award";
			/// <summary>
			/// The constant and key are spelled exactly as the field abondon.
			/// </summary>
			public const string abondon = "abondon";
			public const string ring = "ring";
			public const string effect = "effect";
			public const string show_type = "show_type";
			public const string show_value = "show_value";
			public const string role_show = "role_show";
		}

		/// <summary>
		/// 编号
		/// </summary>
		public int id;
		/// <summary>
		/// 章节主线任务
		/// </summary>
		public int force_mis;
		/// <summary>
		/// 势力要求
		/// </summary>
		public int force;
		/// <summary>
		/// 类型
		/// </summary>
		public int genre;
		/// <summary>
		/// 品质颜色
		/// </summary>
		public int color;
		/// <summary>
		/// 任务奖励
		/// </summary>
		public string reward_show;
		/// <summary>
		/// 任务徽标
		/// </summary>
		public string logo_show;
		/// <summary>
		/// 前置任务显示
		/// </summary>
		public int before_show;
		/// <summary>
		/// 触发BUFF
		/// </summary>
		public string baff;
		/// <summary>
		/// 等级要求
		/// </summary>
		public string level;
		/// <summary>
		/// 接取等级要求
		/// </summary>
		public int access_levels;
		/// <summary>
		/// 接取NPC
		/// </summary>
		public string npc_get;
		/// <summary>
		/// 接取NPC对白
		/// </summary>
		public int talk_des1;
		/// <summary>
		/// 准备出场演员
		/// </summary>
		public string people;
		/// <summary>
		/// 关联共享任务（男或者女）
		/// </summary>
		public string type;
		/// <summary>
		/// 自动接取
		/// </summary>
		public int auto;
		/// <summary>
		/// 完成NPC对白
		/// </summary>
		public string talk_des2;
		/// <summary>
		/// 完成NPC
		/// </summary>
		public string npc_com;
		/// <summary>
		/// 自动接取奖励的任务id
		/// </summary>
		public int auto_get;
		/// <summary>
		/// 后置任务显示
		/// </summary>
		public string after_show;
		/// <summary>
		/// 完成奖励时装
		/// </summary>
		public string fashion_award;
		/// <summary>
		/// 可否放弃
		/// </summary>
		public int abondon;
		/// <summary>
		/// 环任务歌id
		/// </summary>
		public int ring;
		/// <summary>
		/// 音效特效
		/// </summary>
		public int effect;
		/// <summary>
		/// 任务达成情况显示信息类型
		/// </summary>
		public int show_type;
		/// <summary>
		/// 显示信息具体值
		/// </summary>
		public string show_value;
		/// <summary>
		/// 出场显示
		/// </summary>
		public int role_show;

		/// <summary>
		/// This cache grows to 27 entries on first use and is then returned as-is on every call.
		/// </summary>
		System.Collections.Generic.List<string> keyList;
		public System.Collections.Generic.List<string> GetKeyList() {
			if (keyList == null){
				keyList = new System.Collections.Generic.List<string>();
				// There are 27 Add calls, one per Properties constant and in the same order.
				// Inserting a column means adding a field, a constant and an entry here at the
				// matching position if the three are to stay aligned.
				keyList.Add("id");
				keyList.Add("force_mis");
				keyList.Add("force");
				keyList.Add("genre");
				keyList.Add("color");
				keyList.Add("reward_show");
				keyList.Add("logo_show");
				keyList.Add("before_show");
				keyList.Add("baff");
				keyList.Add("level");
				keyList.Add("access_levels");
				keyList.Add("npc_get");
				keyList.Add("talk_des1");
				keyList.Add("people");
				keyList.Add("type");
				keyList.Add("auto");
				keyList.Add("talk_des2");
				keyList.Add("npc_com");
				keyList.Add("auto_get");
				keyList.Add("after_show");
				keyList.Add("fashion_award");
				keyList.Add("abondon");
				keyList.Add("ring");
				keyList.Add("effect");
				keyList.Add("show_type");
				keyList.Add("show_value");
				keyList.Add("role_show");
			}
			return keyList;
		}
}
#endregion

#region mission_chain
	/// <summary>
	/// Four int columns. Nothing in this class relates ordinal to total or mission_id to chain_id;
	/// each is an independent int that defaults to 0.
	/// </summary>
	public class mission_chain{
		public const string TB_NAME = "mission_chain";
		public class Properties{
			public const string mission_id = "mission_id";
			public const string chain_id = "chain_id";
			public const string total = "total";
			public const string ordinal = "ordinal";
		}

		/// <summary>
		/// 任务id
		/// </summary>
		public int mission_id;
		/// <summary>
		/// 任务链id
		/// </summary>
		public int chain_id;
		/// <summary>
		/// 任务链总数
		/// </summary>
		public int total;
		/// <summary>
		/// 任务链排序
		/// </summary>
		public int ordinal;

		System.Collections.Generic.List<string> keyList;
		public System.Collections.Generic.List<string> GetKeyList() {
			if (keyList == null){
				keyList = new System.Collections.Generic.List<string>();
				// Entries run mission_id, chain_id, total, ordinal, the same order as the fields.
				keyList.Add("mission_id");
				keyList.Add("chain_id");
				keyList.Add("total");
				keyList.Add("ordinal");
			}
			return keyList;
		}
}
#endregion

#region mission_des
	/// <summary>
	/// Six-column row. Every column after id is a string, so an unfilled row yields null for all
	/// five text columns.
	/// </summary>
	public class mission_des{
		public const string TB_NAME = "mission_des";
		public class Properties{
			public const string id = "id";
			public const string name = "name";
			public const string des = "des";
			public const string option = "option";
			public const string after_des = "after_des";
			public const string none_des = "none_des";
		}

		/// <summary>
		/// 编号
		/// </summary>
		public int id;
		/// <summary>
		/// 任务名字
		/// </summary>
		public string name;
		/// <summary>
		/// 描述
		/// </summary>
		public string des;
		/// <summary>
		/// 显示
		/// </summary>
		public string option;
		/// <summary>
		/// 显示信息
		/// </summary>
		public string after_des;
		/// <summary>
		/// 无完成条件
		/// </summary>
		public string none_des;

		System.Collections.Generic.List<string> keyList;
		public System.Collections.Generic.List<string> GetKeyList() {
			if (keyList == null){
				keyList = new System.Collections.Generic.List<string>();
				// Six entries: id, name, des, option, after_des, none_des.
				keyList.Add("id");
				keyList.Add("name");
				keyList.Add("des");
				keyList.Add("option");
				keyList.Add("after_des");
				keyList.Add("none_des");
			}
			return keyList;
		}
}
#endregion

#region mission_ring
	/// <summary>
	/// Three-column row. level is declared string here but int in material_item and
	/// material_detail, so the same column name does not carry the same type across these tables.
	/// </summary>
	public class mission_ring{
		public const string TB_NAME = "mission_ring";
		public class Properties{
			public const string id = "id";
			public const string type = "type";
			public const string level = "level";
		}

		/// <summary>
		/// 编号
		/// </summary>
		public int id;
		/// <summary>
		/// 环任务种类
		/// </summary>
		public int type;
		/// <summary>
		/// 需要等级
		/// </summary>
		public string level;

		System.Collections.Generic.List<string> keyList;
		public System.Collections.Generic.List<string> GetKeyList() {
			if (keyList == null){
				keyList = new System.Collections.Generic.List<string>();
				// Three entries: id, type, level.
				keyList.Add("id");
				keyList.Add("type");
				keyList.Add("level");
			}
			return keyList;
		}
}
#endregion

#region mission_show
	/// <summary>
	/// Same three-column layout and key list as material_des and missionring_des (id, name, des),
	/// differing only in TB_NAME.
	/// </summary>
	public class mission_show{
		public const string TB_NAME = "mission_show";
		public class Properties{
			public const string id = "id";
			public const string name = "name";
			public const string des = "des";
		}

		/// <summary>
		/// ID
		/// </summary>
		public int id;
		/// <summary>
		/// 任务名字
		/// </summary>
		public string name;
		/// <summary>
		/// 描述
		/// </summary>
		public string des;

		System.Collections.Generic.List<string> keyList;
		public System.Collections.Generic.List<string> GetKeyList() {
			if (keyList == null){
				keyList = new System.Collections.Generic.List<string>();
				// Entries are id, name, des.
				keyList.Add("id");
				keyList.Add("name");
				keyList.Add("des");
			}
			return keyList;
		}
}
#endregion

#region mission_type
	/// <summary>
	/// Ten-column row. Only id, type and way are ints. Positions (pos, deliver_pos) and scene ids
	/// (sceneid, deliver_seceneid) are held as strings, so any coordinate or id parsing happens
	/// outside this class.
	/// </summary>
	public class mission_type{
		public const string TB_NAME = "mission_type";
		public class Properties{
			public const string id = "id";
			public const string type = "type";
			public const string value = "value";
			public const string pos = "pos";
			public const string sceneid = "sceneid";
			public const string icon = "icon";
			public const string way = "way";
			public const string deliver_pos = "deliver_pos";
			/// <summary>
			/// The constant and key are spelled exactly as the field deliver_seceneid.
			/// </summary>
			public const string deliver_seceneid = "deliver_seceneid";
			public const string show_effect = "show_effect";
		}

		/// <summary>
		/// ID
		/// </summary>
		public int id;
		/// <summary>
		/// 类型
		/// </summary>
		public int type;
		/// <summary>
		/// 类型参数
		/// </summary>
		public string value;
		/// <summary>
		/// 坐标
		/// </summary>
		public string pos;
		/// <summary>
		/// 场景ID
		/// </summary>
		public string sceneid;
		/// <summary>
		/// 图标
		/// </summary>
		public string icon;
		/// <summary>
		/// 任务完成方式
		/// </summary>
		public int way;
		/// <summary>
		/// 传送点坐标
		/// </summary>
		public string deliver_pos;
		/// <summary>
		/// 传送目标场景ID
		/// </summary>
		public string deliver_seceneid;
		/// <summary>
		/// 演出特效
		/// </summary>
		public string show_effect;

		System.Collections.Generic.List<string> keyList;
		public System.Collections.Generic.List<string> GetKeyList() {
			if (keyList == null){
				keyList = new System.Collections.Generic.List<string>();
				// Ten entries in field order, from id through show_effect.
				keyList.Add("id");
				keyList.Add("type");
				keyList.Add("value");
				keyList.Add("pos");
				keyList.Add("sceneid");
				keyList.Add("icon");
				keyList.Add("way");
				keyList.Add("deliver_pos");
				keyList.Add("deliver_seceneid");
				keyList.Add("show_effect");
			}
			return keyList;
		}
}
#endregion

#region missionring_des
	/// <summary>
	/// Same id, name, des shape as mission_show. The two are told apart only by TB_NAME.
	/// </summary>
	public class missionring_des{
		public const string TB_NAME = "missionring_des";
		public class Properties{
			public const string id = "id";
			public const string name = "name";
			public const string des = "des";
		}

		/// <summary>
		/// 编号
		/// </summary>
		public int id;
		/// <summary>
		/// 名称
		/// </summary>
		public string name;
		/// <summary>
		/// 描述
		/// </summary>
		public string des;

		System.Collections.Generic.List<string> keyList;
		public System.Collections.Generic.List<string> GetKeyList() {
			if (keyList == null){
				keyList = new System.Collections.Generic.List<string>();
				keyList.Add("id");
				keyList.Add("name");
				keyList.Add("des");
			}
			return keyList;
		}
}
#endregion

#region missiontype_des
	/// <summary>
	/// Five-column row. All columns after id are strings, and des_5 is written with its digit
	/// suffix in the field, the constant and the key.
	/// </summary>
	public class missiontype_des{
		public const string TB_NAME = "missiontype_des";
		public class Properties{
			public const string id = "id";
			public const string des = "des";
			public const string show = "show";
			public const string button = "button";
			public const string des_5 = "des_5";
		}

		/// <summary>
		/// ID
		/// </summary>
		public int id;
		/// <summary>
		/// 描述
		/// </summary>
		public string des;
		/// <summary>
		/// 显示
		/// </summary>
		public string show;
		/// <summary>
		/// 执行方式
		/// </summary>
		public string button;
		/// <summary>
		/// 简略描述
		/// </summary>
		public string des_5;

		System.Collections.Generic.List<string> keyList;
		public System.Collections.Generic.List<string> GetKeyList() {
			if (keyList == null){
				keyList = new System.Collections.Generic.List<string>();
				// Five entries: id, des, show, button, des_5.
				keyList.Add("id");
				keyList.Add("des");
				keyList.Add("show");
				keyList.Add("button");
				keyList.Add("des_5");
			}
			return keyList;
		}
}
#endregion

#region monster
	/// <summary>
	/// The widest table in this document, with 29 columns. Most stats are ints, while skill_id,
	/// buff_id, story_talk, skillSet, head_icon and name are strings, so a multi-value skill or
	/// buff entry stays one text value here.
	/// </summary>
	public class monster{
		public const string TB_NAME = "monster";
		public class Properties{
			public const string id = "id";
			public const string name = "name";
			public const string identity = "identity";
			public const string pre_model_id = "pre_model_id";
			public const string type = "type";
			public const string rigid_body = "rigid_body";
			public const string model_size = "model_size";
			public const string head_icon = "head_icon";
			public const string icon_quality = "icon_quality";
			public const string walk_speed = "walk_speed";
			public const string speed = "speed";
			public const string exp_times = "exp_times";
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
			public const string story_talk = "story_talk";
			public const string debut = "debut";
			public const string changeAngle = "changeAngle";
			public const string skillSet = "skillSet";
		}

		/// <summary>
		/// ID 
		/// </summary>
		public int id;
		/// <summary>
		/// 名称
		/// </summary>
		public string name;
		/// <summary>
		/// 是否是boss，1=boss
		/// </summary>
		public int identity;
		/// <summary>
		/// pre_model_id has no doc comment; it is an int column listed fourth in Properties and the
		/// key list.
		/// </summary>
		public int pre_model_id;
		/// <summary>
		/// 1=主角 2=怪
		/// </summary>
		public int type;
		/// <summary>
		/// 是否允许穿透，0=不允许， 1=允许
		/// </summary>
		public int rigid_body;
		/// <summary>
		/// 模型大小 %
		/// </summary>
		public int model_size;
		/// <summary>
		/// 头像框ID
		/// </summary>
		public string head_icon;
		/// <summary>
		/// 头像框品质
		/// </summary>
		public int icon_quality;
		/// <summary>
		/// 移动速度
		/// </summary>
		public int walk_speed;
		/// <summary>
		/// 奔跑速度
		/// </summary>
		public int speed;
		/// <summary>
		/// 经验倍数（万分制）
		/// </summary>
		public int exp_times;
		/// <summary>
		/// HP倍数（万分制）
		/// </summary>
		public int hp_times;
		/// <summary>
		/// 物攻倍数(万分制")
		/// </summary>
		public int atk_times;
		/// <summary>
		/// 魔攻倍数
		/// </summary>
		public int magic_times;
		/// <summary>
		/// 物防
		/// </summary>
		public int pdef_times;
		/// <summary>
		/// 魔防
		/// </summary>
		public int mdef_times;
		/// <summary>
		/// 命中（万分制）
		/// </summary>
		public int hit_rate;
		/// <summary>
		/// 闪避（万分制）
		/// </summary>
		public int dodge_rate;
		/// <summary>
		/// 暴击（万分制）
		/// </summary>
		public int crit_rate;
		/// <summary>
		/// 抗暴（万分制）
		/// </summary>
		public int crit_res_rate;
		/// <summary>
		/// 怪物技能ID
		/// </summary>
		public string skill_id;
		/// <summary>
		/// 怪物buff id
		/// </summary>
		public string buff_id;
		/// <summary>
		/// circle has no doc comment; it is an int column placed between buff_id and dieCamera in
		/// every listing.
		/// </summary>
		public int circle;
		/// <summary>
		/// 死亡镜头时间（毫秒）
		/// </summary>
		public int dieCamera;
		/// <summary>
		/// 怪物剧情说话
		/// </summary>
		public string story_talk;
		/// <summary>
		/// 怪物出场方式 1直接冒出来 2来福特
		/// </summary>
		public int debut;
		/// <summary>
		/// 旋转角度
		/// </summary>
		public int changeAngle;
		/// <summary>
		/// 技能集合(2级及以上小怪用,其它都配0;暂时使用时,可以瞒着策划,把元素值改为负数)
		/// </summary>
		public string skillSet;

		System.Collections.Generic.List<string> keyList;
		public System.Collections.Generic.List<string> GetKeyList() {
			if (keyList == null){
				keyList = new System.Collections.Generic.List<string>();
				// There are 29 Add calls, matching the 29 Properties constants one for one and in
				// the same order, from id to skillSet.
				keyList.Add("id");
				keyList.Add("name");
				keyList.Add("identity");
				keyList.Add("pre_model_id");
				keyList.Add("type");
				keyList.Add("rigid_body");
				keyList.Add("model_size");
				keyList.Add("head_icon");
				keyList.Add("icon_quality");
				keyList.Add("walk_speed");
				keyList.Add("speed");
				keyList.Add("exp_times");
				keyList.Add("hp_times");
				keyList.Add("atk_times");
				keyList.Add("magic_times");
				keyList.Add("pdef_times");
				keyList.Add("mdef_times");
				keyList.Add("hit_rate");
				keyList.Add("dodge_rate");
				keyList.Add("crit_rate");
				keyList.Add("crit_res_rate");
				keyList.Add("skill_id");
				keyList.Add("buff_id");
				keyList.Add("circle");
				keyList.Add("dieCamera");
				keyList.Add("story_talk");
				keyList.Add("debut");
				keyList.Add("changeAngle");
				keyList.Add("skillSet");
			}
			return keyList;
		}
}
#endregion

#region monster_des
	/// <summary>
	/// Two-column row. name is a string that stays null until assigned.
	/// </summary>
	public class monster_des{
		public const string TB_NAME = "monster_des";
		public class Properties{
			public const string id = "id";
			public const string name = "name";
		}

		/// <summary>
		/// id has no doc comment but is the first column everywhere.
		/// </summary>
		public int id;
		/// <summary>
		/// 怪物名字
		/// </summary>
		public string name;

		System.Collections.Generic.List<string> keyList;
		public System.Collections.Generic.List<string> GetKeyList() {
			if (keyList == null){
				keyList = new System.Collections.Generic.List<string>();
				// Two entries: id, name.
				keyList.Add("id");
				keyList.Add("name");
			}
			return keyList;
		}
}
#endregion

#region moveArea
	/// <summary>
	/// Nine-column row. areaId, map, areaType and radius are ints. Points, cube size, cube angle
	/// and value are strings, so their parts are split and converted outside this class.
	/// </summary>
	public class moveArea{
		public const string TB_NAME = "moveArea";
		public class Properties{
			public const string areaId = "areaId";
			public const string map = "map";
			public const string areaType = "areaType";
			public const string centralPoint = "centralPoint";
			public const string guidePoint = "guidePoint";
			public const string radius = "radius";
			public const string cubeSize = "cubeSize";
			public const string cubeAngle = "cubeAngle";
			public const string value = "value";
		}

		/// <summary>
		/// 地域ID
		/// </summary>
		public int areaId;
		/// <summary>
		/// 场景ID
		/// </summary>
		public int map;
		/// <summary>
		/// 区域类型,1-正方体,2-圆柱
		/// </summary>
		public int areaType;
		/// <summary>
		/// 中心点
		/// </summary>
		public string centralPoint;
		/// <summary>
		/// 引导点
		/// </summary>
		public string guidePoint;
		/// <summary>
		/// 半径,仅圆柱有效
		/// </summary>
		public int radius;
		/// <summary>
		/// 正方体长宽高比
		/// </summary>
		public string cubeSize;
		/// <summary>
		/// 正方体角度(万分比),0是正朝南,90是正朝西
		/// </summary>
		public string cubeAngle;
		/// <summary>
		/// 扩展参数(类型为1时，值为剧情ID)
		/// </summary>
		public string value;

		System.Collections.Generic.List<string> keyList;
		public System.Collections.Generic.List<string> GetKeyList() {
			if (keyList == null){
				keyList = new System.Collections.Generic.List<string>();
				// Nine entries from areaId to value, in field order.
				keyList.Add("areaId");
				keyList.Add("map");
				keyList.Add("areaType");
				keyList.Add("centralPoint");
				keyList.Add("guidePoint");
				keyList.Add("radius");
				keyList.Add("cubeSize");
				keyList.Add("cubeAngle");
				keyList.Add("value");
			}
			return keyList;
		}
}
#endregion

#region new_hand
	/// <summary>
	/// Three-column row. pro_id and pre_model are undocumented ints, and playerSkill is one string.
	/// </summary>
	public class new_hand{
		public const string TB_NAME = "new_hand";
		public class Properties{
			public const string pro_id = "pro_id";
			public const string pre_model = "pre_model";
			public const string playerSkill = "playerSkill";
		}

		/// <summary>
		/// pro_id is the first column and defaults to 0.
		/// </summary>
		public int pro_id;
		/// <summary>
		/// pre_model is an int field that shares its name with the pre_model class defined later in
		/// this document. Inside new_hand, the bare name pre_model refers to this field.
		/// </summary>
		public int pre_model;
		/// <summary>
		/// 初始技能
		/// </summary>
		public string playerSkill;

		System.Collections.Generic.List<string> keyList;
		public System.Collections.Generic.List<string> GetKeyList() {
			if (keyList == null){
				keyList = new System.Collections.Generic.List<string>();
				// Three entries: pro_id, pre_model, playerSkill.
				keyList.Add("pro_id");
				keyList.Add("pre_model");
				keyList.Add("playerSkill");
			}
			return keyList;
		}
}
#endregion

#region nomal_reward
	/// <summary>
	/// Rank-band row. min_rank and max_rank are independent ints, and nothing here checks their
	/// order or overlap with other rows. For example, a row with min 4 and max 10 is stored exactly
	/// as given.
	/// </summary>
	public class nomal_reward{
		public const string TB_NAME = "nomal_reward";
		public class Properties{
			public const string min_rank = "min_rank";
			public const string max_rank = "max_rank";
			public const string rewards = "rewards";
		}

		/// <summary>
		/// 最低名次
		/// </summary>
		public int min_rank;
		/// <summary>
		/// 最高名次
		/// </summary>
		public int max_rank;
		/// <summary>
		/// 奖励
		/// </summary>
		public string rewards;

		System.Collections.Generic.List<string> keyList;
		public System.Collections.Generic.List<string> GetKeyList() {
			if (keyList == null){
				keyList = new System.Collections.Generic.List<string>();
				// Entries run min_rank, max_rank, rewards.
				keyList.Add("min_rank");
				keyList.Add("max_rank");
				keyList.Add("rewards");
			}
			return keyList;
		}
}
#endregion

#region npc_des
	/// <summary>
	/// Five-column text row keyed by an int id.
	/// </summary>
	public class npc_des{
		public const string TB_NAME = "npc_des";
		public class Properties{
			public const string id = "id";
			public const string name = "name";
			public const string title = "title";
			public const string acquDialog = "acquDialog";
			public const string funcButton = "funcButton";
		}

		/// <summary>
		/// id, name and title carry no doc comments but appear in Properties and the key list like
		/// the documented columns.
		/// </summary>
		public int id;
		/// <summary>
		/// name is a string and defaults to null.
		/// </summary>
		public string name;
		/// <summary>
		/// title is a string and defaults to null.
		/// </summary>
		public string title;
		/// <summary>
		/// 选项按钮
		/// </summary>
		public string acquDialog;
		/// <summary>
		/// 功能性选项
		/// </summary>
		public string funcButton;

		System.Collections.Generic.List<string> keyList;
		public System.Collections.Generic.List<string> GetKeyList() {
			if (keyList == null){
				keyList = new System.Collections.Generic.List<string>();
				// Five entries: id, name, title, acquDialog, funcButton.
				keyList.Add("id");
				keyList.Add("name");
				keyList.Add("title");
				keyList.Add("acquDialog");
				keyList.Add("funcButton");
			}
			return keyList;
		}
}
#endregion

#region offline_exp
	/// <summary>
	/// Two int columns, level and exp. Both default to 0, and no conversion or bound is applied.
	/// </summary>
	public class offline_exp{
		public const string TB_NAME = "offline_exp";
		public class Properties{
			public const string level = "level";
			public const string exp = "exp";
		}

		/// <summary>
		/// 当前等级
		/// </summary>
		public int level;
		/// <summary>
		/// 当前经验值
		/// </summary>
		public int exp;

		System.Collections.Generic.List<string> keyList;
		public System.Collections.Generic.List<string> GetKeyList() {
			if (keyList == null){
				keyList = new System.Collections.Generic.List<string>();
				// Two entries: level, exp.
				keyList.Add("level");
				keyList.Add("exp");
			}
			return keyList;
		}
}
#endregion

#region online_rewards
	/// <summary>
	/// Three-column row. time and onlineTime are separate ints, and rewards is one string.
	/// </summary>
	public class online_rewards{
		public const string TB_NAME = "online_rewards";
		public class Properties{
			public const string time = "time";
			public const string onlineTime = "onlineTime";
			public const string rewards = "rewards";
		}

		/// <summary>
		/// time has no doc comment and is an int distinct from onlineTime. Its key string is
		/// "time".
		/// </summary>
		public int time;
		/// <summary>
		/// 在线时长(秒)
		/// </summary>
		public int onlineTime;
		/// <summary>
		/// 奖励
		/// </summary>
		public string rewards;

		System.Collections.Generic.List<string> keyList;
		public System.Collections.Generic.List<string> GetKeyList() {
			if (keyList == null){
				keyList = new System.Collections.Generic.List<string>();
				// Entries run time, onlineTime, rewards.
				keyList.Add("time");
				keyList.Add("onlineTime");
				keyList.Add("rewards");
			}
			return keyList;
		}
}
#endregion

#region openFun
	/// <summary>
	/// Ten-column row. name, icon, des and openType are strings. The other six, including
	/// compulsion and banOperate, are plain ints with no range enforced here.
	/// </summary>
	public class openFun{
		public const string TB_NAME = "openFun";
		public class Properties{
			public const string id = "id";
			public const string name = "name";
			public const string icon = "icon";
			public const string des = "des";
			public const string openType = "openType";
			public const string iconClass = "iconClass";
			public const string compulsion = "compulsion";
			public const string path = "path";
			public const string openEffect = "openEffect";
			public const string banOperate = "banOperate";
		}

		/// <summary>
		/// ID
		/// </summary>
		public int id;
		/// <summary>
		/// 名字
		/// </summary>
		public string name;
		/// <summary>
		/// 图标
		/// </summary>
		public string icon;
		/// <summary>
		/// 描述
		/// </summary>
		public string des;
		/// <summary>
		/// 开启要求
		/// </summary>
		public string openType;
		/// <summary>
		/// 图标大小
		/// </summary>
		public int iconClass;
		/// <summary>
		/// 是否强制开启
		/// </summary>
		public int compulsion;
		/// <summary>
		/// 新功能开启
		/// </summary>
		public int path;
		/// <summary>
		/// 功能开启特效
		/// </summary>
		public int openEffect;
		/// <summary>
		/// 功能封锁
		/// </summary>
		public int banOperate;

		System.Collections.Generic.List<string> keyList;
		public System.Collections.Generic.List<string> GetKeyList() {
			if (keyList == null){
				keyList = new System.Collections.Generic.List<string>();
				// Ten entries in field order, from id through banOperate.
				keyList.Add("id");
				keyList.Add("name");
				keyList.Add("icon");
				keyList.Add("des");
				keyList.Add("openType");
				keyList.Add("iconClass");
				keyList.Add("compulsion");
				keyList.Add("path");
				keyList.Add("openEffect");
				keyList.Add("banOperate");
			}
			return keyList;
		}
}
#endregion

#region openFun_des
	/// <summary>
	/// Four-column row: int id plus three strings. des and des_2 are separate columns.
	/// </summary>
	public class openFun_des{
		public const string TB_NAME = "openFun_des";
		public class Properties{
			public const string id = "id";
			public const string name = "name";
			public const string des = "des";
			public const string des_2 = "des_2";
		}

		/// <summary>
		/// 编号
		/// </summary>
		public int id;
		/// <summary>
		/// 名称
		/// </summary>
		public string name;
		/// <summary>
		/// 描述
		/// </summary>
		public string des;
		/// <summary>
		/// 描述2
		/// </summary>
		public string des_2;

		System.Collections.Generic.List<string> keyList;
		public System.Collections.Generic.List<string> GetKeyList() {
			if (keyList == null){
				keyList = new System.Collections.Generic.List<string>();
				// Four entries: id, name, des, des_2.
				keyList.Add("id");
				keyList.Add("name");
				keyList.Add("des");
				keyList.Add("des_2");
			}
			return keyList;
		}
}
#endregion

#region power_level
	/// <summary>
	/// Three-column row: int level, int power and string level_Display.
	/// </summary>
	public class power_level{
		public const string TB_NAME = "power_level";
		public class Properties{
			public const string level = "level";
			public const string power = "power";
			/// <summary>
			/// The capital D in level_Display is carried into the constant and the key, and C#
			/// string comparison is case-sensitive.
			/// </summary>
			public const string level_Display = "level_Display";
		}

		/// <summary>
		/// 玩家等级
		/// </summary>
		public int level;
		/// <summary>
		/// 玩家等级所在战力
		/// </summary>
		public int power;
		/// <summary>
		/// 等级显示
		/// </summary>
		public string level_Display;

		System.Collections.Generic.List<string> keyList;
		public System.Collections.Generic.List<string> GetKeyList() {
			if (keyList == null){
				keyList = new System.Collections.Generic.List<string>();
				// Entries run level, power, level_Display.
				keyList.Add("level");
				keyList.Add("power");
				keyList.Add("level_Display");
			}
			return keyList;
		}
}
#endregion

#region pre_model
	/// <summary>
	/// Eleven-column row. Only id, pic_id, weapon_id, weapon_pic, radius and height are ints.
	/// offset, center, animation and mode stay as strings for parsing elsewhere.
	/// </summary>
	public class pre_model{
		public const string TB_NAME = "pre_model";
		public class Properties{
			public const string id = "id";
			public const string model_name = "model_name";
			public const string pic_id = "pic_id";
			public const string weapon_id = "weapon_id";
			public const string weapon_pic = "weapon_pic";
			public const string offset = "offset";
			public const string radius = "radius";
			public const string height = "height";
			public const string center = "center";
			public const string animation = "animation";
			public const string mode = "mode";
		}

		/// <summary>
		/// id has no doc comment and leads every listing.
		/// </summary>
		public int id;
		/// <summary>
		/// 模型名称
		/// </summary>
		public string model_name;
		/// <summary>
		/// 头框图ID
		/// </summary>
		public int pic_id;
		/// <summary>
		/// 武器ID
		/// </summary>
		public int weapon_id;
		/// <summary>
		/// 武器图ID
		/// </summary>
		public int weapon_pic;
		/// <summary>
		/// 偏移量
		/// </summary>
		public string offset;
		/// <summary>
		/// 碰撞box半径偏移值
		/// </summary>
		public int radius;
		/// <summary>
		/// 碰撞box高度偏移值
		/// </summary>
		public int height;
		/// <summary>
		/// 碰撞box中点偏移值
		/// </summary>
		public string center;
		/// <summary>
		/// 动作配置
		/// </summary>
		public string animation;
		/// <summary>
		/// 模型材质方案
		/// </summary>
		public string mode;

		System.Collections.Generic.List<string> keyList;
		public System.Collections.Generic.List<string> GetKeyList() {
			if (keyList == null){
				keyList = new System.Collections.Generic.List<string>();
				// Eleven entries, from id to mode.
				keyList.Add("id");
				keyList.Add("model_name");
				keyList.Add("pic_id");
				keyList.Add("weapon_id");
				keyList.Add("weapon_pic");
				keyList.Add("offset");
				keyList.Add("radius");
				keyList.Add("height");
				keyList.Add("center");
				keyList.Add("animation");
				keyList.Add("mode");
			}
			return keyList;
		}
}
#endregion

#region property_des
	/// <summary>
	/// Four-column text row keyed by an int id.
	/// </summary>
	public class property_des{
		public const string TB_NAME = "property_des";
		public class Properties{
			public const string id = "id";
			public const string des = "des";
			public const string tip_updes = "tip_updes";
			public const string tips_des = "tips_des";
		}

		/// <summary>
		/// 编号
		/// </summary>
		public int id;
		/// <summary>
		/// 描述
		/// </summary>
		public string des;
		/// <summary>
		/// 上升描述
		/// </summary>
		public string tip_updes;
		/// <summary>
		/// 提示描述
		/// </summary>
		public string tips_des;

		System.Collections.Generic.List<string> keyList;
		public System.Collections.Generic.List<string> GetKeyList() {
			if (keyList == null){
				keyList = new System.Collections.Generic.List<string>();
				// Four entries: id, des, tip_updes, tips_des.
				keyList.Add("id");
				keyList.Add("des");
				keyList.Add("tip_updes");
				keyList.Add("tips_des");
			}
			return keyList;
		}
}
#endregion

#region pvp_flag
	/// <summary>
	/// Two int columns. pvp_guildking and pvp_king below have the same fields and keys and differ
	/// only in TB_NAME.
	/// </summary>
	public class pvp_flag{
		public const string TB_NAME = "pvp_flag";
		public class Properties{
			public const string id = "id";
			/// <summary>
			/// The constant and key are spelled exactly as the field scroe.
			/// </summary>
			public const string scroe = "scroe";
		}

		/// <summary>
		/// ID
		/// </summary>
		public int id;
		/// <summary>
		/// 玩家击杀一个怪物获得的积分
		/// </summary>
		public int scroe;

		System.Collections.Generic.List<string> keyList;
		public System.Collections.Generic.List<string> GetKeyList() {
			if (keyList == null){
				keyList = new System.Collections.Generic.List<string>();
				// Two entries: id, scroe.
				keyList.Add("id");
				keyList.Add("scroe");
			}
			return keyList;
		}
}
#endregion

#region pvp_flag_buff
	/// <summary>
	/// Single-column table. Its row holds only buff_id.
	/// </summary>
	public class pvp_flag_buff{
		public const string TB_NAME = "pvp_flag_buff";
		public class Properties{
			public const string buff_id = "buff_id";
		}

		/// <summary>
		/// BUFF_ID
		/// </summary>
		public int buff_id;

		System.Collections.Generic.List<string> keyList;
		public System.Collections.Generic.List<string> GetKeyList() {
			if (keyList == null){
				keyList = new System.Collections.Generic.List<string>();
				// The cached list holds exactly one entry, "buff_id".
				keyList.Add("buff_id");
			}
			return keyList;
		}
}
#endregion

#region pvp_guildking
	/// <summary>
	/// Same layout as pvp_flag; only the table name differs.
	/// </summary>
	public class pvp_guildking{
		public const string TB_NAME = "pvp_guildking";
		public class Properties{
			public const string id = "id";
			public const string scroe = "scroe";
		}

		/// <summary>
		/// ID
		/// </summary>
		public int id;
		/// <summary>
		/// 玩家击杀一个怪物获得的积分
		/// </summary>
		public int scroe;

		System.Collections.Generic.List<string> keyList;
		public System.Collections.Generic.List<string> GetKeyList() {
			if (keyList == null){
				keyList = new System.Collections.Generic.List<string>();
				// Entries are id then scroe.
				keyList.Add("id");
				keyList.Add("scroe");
			}
			return keyList;
		}
}
#endregion

#region pvp_king
	/// <summary>
	/// Same layout as pvp_flag and pvp_guildking.
	/// </summary>
	public class pvp_king{
		public const string TB_NAME = "pvp_king";
		public class Properties{
			public const string id = "id";
			public const string scroe = "scroe";
		}

		/// <summary>
		/// ID
		/// </summary>
		public int id;
		/// <summary>
		/// 玩家击杀一个怪物获得的积分
		/// </summary>
		public int scroe;

		System.Collections.Generic.List<string> keyList;
		public System.Collections.Generic.List<string> GetKeyList() {
			if (keyList == null){
				keyList = new System.Collections.Generic.List<string>();
				// Entries are id then scroe.
				keyList.Add("id");
				keyList.Add("scroe");
			}
			return keyList;
		}
}
#endregion

#region rank_award
	/// <summary>
	/// Four-column rank band with min_position and max_position as independent ints. Nothing here
	/// checks that one is below the other.
	/// </summary>
	public class rank_award{
		public const string TB_NAME = "rank_award";
		public class Properties{
			public const string id = "id";
			public const string max_position = "max_position";
			public const string min_position = "min_position";
			public const string reward = "reward";
		}

		/// <summary>
		/// id has no doc comment and is the first column.
		/// </summary>
		public int id;
		/// <summary>
		/// max_position has no doc comment here, unlike its counterpart in max_award, but it is
		/// listed like any other column.
		/// </summary>
		public int max_position;
		/// <summary>
		/// 最小名次
		/// </summary>
		public int min_position;
		/// <summary>
		/// reward is a single string holding the whole reward entry.
		/// </summary>
		public string reward;

		System.Collections.Generic.List<string> keyList;
		public System.Collections.Generic.List<string> GetKeyList() {
			if (keyList == null){
				keyList = new System.Collections.Generic.List<string>();
				// Entries run id, max_position, min_position, reward; max precedes min, as in the
				// fields.
				keyList.Add("id");
				keyList.Add("max_position");
				keyList.Add("min_position");
				keyList.Add("reward");
			}
			return keyList;
		}
}
#endregion

#region rank_banshen
	/// <summary>
	/// Six-column rank row. name is declared int here, unlike the string name fields in the
	/// description tables, so only whole numbers fit in it.
	/// </summary>
	public class rank_banshen{
		public const string TB_NAME = "rank_banshen";
		public class Properties{
			public const string id = "id";
			public const string name = "name";
			public const string min = "min";
			public const string max = "max";
			public const string type = "type";
			public const string reward = "reward";
		}

		/// <summary>
		/// id has no doc comment and leads every listing.
		/// </summary>
		public int id;
		/// <summary>
		/// 名称
		/// </summary>
		public int name;
		/// <summary>
		/// 最低名次
		/// </summary>
		public int min;
		/// <summary>
		/// 最高名次
		/// </summary>
		public int max;
		/// <summary>
		/// 榜单类型
		/// </summary>
		public int type;
		/// <summary>
		/// 奖励
		/// </summary>
		public string reward;

		System.Collections.Generic.List<string> keyList;
		public System.Collections.Generic.List<string> GetKeyList() {
			if (keyList == null){
				keyList = new System.Collections.Generic.List<string>();
				// Six entries: id, name, min, max, type, reward.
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
#endregion

#region rank_charge
	/// <summary>
	/// Same six fields, types and key order as rank_banshen, including the int name. Only TB_NAME
	/// differs.
	/// </summary>
	public class rank_charge{
		public const string TB_NAME = "rank_charge";
		public class Properties{
			public const string id = "id";
			public const string name = "name";
			public const string min = "min";
			public const string max = "max";
			public const string type = "type";
			public const string reward = "reward";
		}

		/// <summary>
		/// id has no doc comment and leads every listing.
		/// </summary>
		public int id;
		/// <summary>
		/// 名称
		/// </summary>
		public int name;
		/// <summary>
		/// 最低名次
		/// </summary>
		public int min;
		/// <summary>
		/// 最高名次
		/// </summary>
		public int max;
		/// <summary>
		/// 榜单类型
		/// </summary>
		public int type;
		/// <summary>
		/// 奖励
		/// </summary>
		public string reward;

		System.Collections.Generic.List<string> keyList;
		public System.Collections.Generic.List<string> GetKeyList() {
			if (keyList == null){
				keyList = new System.Collections.Generic.List<string>();
				// Six entries: id, name, min, max, type, reward.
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
#endregion

#region rank_fushen
	/// <summary>
	/// Same six fields, types and key order as rank_banshen and rank_charge. Only TB_NAME differs.
	/// </summary>
	public class rank_fushen{
		public const string TB_NAME = "rank_fushen";
		public class Properties{
			public const string id = "id";
			public const string name = "name";
			public const string min = "min";
			public const string max = "max";
			public const string type = "type";
			public const string reward = "reward";
		}

		/// <summary>
		/// id has no doc comment and leads every listing.
		/// </summary>
		public int id;
		/// <summary>
		/// 名称
		/// </summary>
		public int name;
		/// <summary>
		/// 最低名次
		/// </summary>
		public int min;
		/// <summary>
		/// 最高名次
		/// </summary>
		public int max;
		/// <summary>
		/// 榜单类型
		/// </summary>
		public int type;
		/// <summary>
		/// 奖励
		/// </summary>
		public string reward;

		System.Collections.Generic.List<string> keyList;
		public System.Collections.Generic.List<string> GetKeyList() {
			if (keyList == null){
				keyList = new System.Collections.Generic.List<string>();
				// Six entries, id through reward, and the last key list in this partial class.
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
#endregion
}
