/*
 * Reports four required int32 values, type, duplicate_type, duplicate_id and time, at tags 1 to 4,
 * then an optional num, a repeated list of PBTeamDupResult at tag 6, and fifteen optional nested
 * result messages at tags 7 to 22. Each nested result defaults to null and is left off the wire
 * while null, so readers check each one for null. Nothing in the class limits how many of them are
 * set at once.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Duplicate_Result_response")]
	[System.Serializable]
	public class Duplicate_Result_response : IExtensible
	{
		private int _type;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "type")]
		public int type
		{
			get { return _type; }
			set { _type = value; }
		}

		private int _duplicate_type;

		[ProtoMember(2, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "duplicate_type")]
		public int duplicate_type
		{
			get { return _duplicate_type; }
			set { _duplicate_type = value; }
		}

		private int _duplicate_id;

		[ProtoMember(3, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "duplicate_id")]
		public int duplicate_id
		{
			get { return _duplicate_id; }
			set { _duplicate_id = value; }
		}

		private int _time;

		[ProtoMember(4, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "time")]
		public int time
		{
			get { return _time; }
			set { _time = value; }
		}

		/// <summary>
		/// num is optional with a default of 0, so 0 is never sent and an absent tag 5 decodes as
		/// 0, while num = 3 costs 0x28 0x03.
		/// </summary>
		private int _num = 0;

		[System.ComponentModel.DefaultValue(0)]
		[ProtoMember(5, IsRequired = false, DataFormat = DataFormat.TwosComplement, Name = "num")]
		public int num
		{
			get { return _num; }
			set { _num = value; }
		}

		/// <summary>
		/// Team entries are appended in wire order, and the list is empty, never null, when tag 6
		/// is absent.
		/// </summary>
		private readonly List<PBTeamDupResult> _team = new List<PBTeamDupResult>();

		[ProtoMember(6, DataFormat = DataFormat.Default, Name = "team")]
		public List<PBTeamDupResult> team
		{
			get { return _team; }
		}

		/// <summary>
		/// Every nested result from here down follows one rule: null means the member is not sent.
		/// A non-null object is written as a length-delimited field even when all its own fields
		/// are default, so an empty object still arrives on the other side as non-null.
		/// </summary>
		private PBPersonalBossResult _per_boss = null;

		[System.ComponentModel.DefaultValue(null)]
		[ProtoMember(7, IsRequired = false, DataFormat = DataFormat.Default, Name = "per_boss")]
		public PBPersonalBossResult per_boss
		{
			get { return _per_boss; }
			set { _per_boss = value; }
		}

		private PBHolytotemResult _holytotem = null;

		[System.ComponentModel.DefaultValue(null)]
		[ProtoMember(8, IsRequired = false, DataFormat = DataFormat.Default, Name = "holytotem")]
		public PBHolytotemResult holytotem
		{
			get { return _holytotem; }
			set { _holytotem = value; }
		}

		private PBSpiritFamResult _spirit_fam = null;

		[System.ComponentModel.DefaultValue(null)]
		[ProtoMember(9, IsRequired = false, DataFormat = DataFormat.Default, Name = "spirit_fam")]
		public PBSpiritFamResult spirit_fam
		{
			get { return _spirit_fam; }
			set { _spirit_fam = value; }
		}

		/// <summary>
		/// The tag numbers skip 10, so a field 10 arriving on the wire is kept in the extension
		/// object rather than mapped to a property.
		/// </summary>
		private PBZodiacResult _zodiac = null;

		[System.ComponentModel.DefaultValue(null)]
		[ProtoMember(11, IsRequired = false, DataFormat = DataFormat.Default, Name = "zodiac")]
		public PBZodiacResult zodiac
		{
			get { return _zodiac; }
			set { _zodiac = value; }
		}

		private PBPvpDupResult _pvp = null;

		[System.ComponentModel.DefaultValue(null)]
		[ProtoMember(12, IsRequired = false, DataFormat = DataFormat.Default, Name = "pvp")]
		public PBPvpDupResult pvp
		{
			get { return _pvp; }
			set { _pvp = value; }
		}

		private PBKingDupResult _king = null;

		[System.ComponentModel.DefaultValue(null)]
		[ProtoMember(13, IsRequired = false, DataFormat = DataFormat.Default, Name = "king")]
		public PBKingDupResult king
		{
			get { return _king; }
			set { _king = value; }
		}

		private PBArenaResult _arena = null;

		[System.ComponentModel.DefaultValue(null)]
		[ProtoMember(14, IsRequired = false, DataFormat = DataFormat.Default, Name = "arena")]
		public PBArenaResult arena
		{
			get { return _arena; }
			set { _arena = value; }
		}

		private PBTreasure _treasure = null;

		[System.ComponentModel.DefaultValue(null)]
		[ProtoMember(15, IsRequired = false, DataFormat = DataFormat.Default, Name = "treasure")]
		public PBTreasure treasure
		{
			get { return _treasure; }
			set { _treasure = value; }
		}

		private PBPainKiller _painKillerResult = null;

		[System.ComponentModel.DefaultValue(null)]
		[ProtoMember(16, IsRequired = false, DataFormat = DataFormat.Default, Name = "painKillerResult")]
		public PBPainKiller painKillerResult
		{
			get { return _painKillerResult; }
			set { _painKillerResult = value; }
		}

		/// <summary>
		/// The wire format depends on the tag number, not the property name, so renaming WarArena
		/// in C# leaves encoded data readable as long as tag 17 stays.
		/// </summary>
		private PBWarArena _WarArena = null;

		[System.ComponentModel.DefaultValue(null)]
		[ProtoMember(17, IsRequired = false, DataFormat = DataFormat.Default, Name = "WarArena")]
		public PBWarArena WarArena
		{
			get { return _WarArena; }
			set { _WarArena = value; }
		}

		private PBGuildDup _guild_dup = null;

		[System.ComponentModel.DefaultValue(null)]
		[ProtoMember(18, IsRequired = false, DataFormat = DataFormat.Default, Name = "guild_dup")]
		public PBGuildDup guild_dup
		{
			get { return _guild_dup; }
			set { _guild_dup = value; }
		}

		private PBGuildBattleResult _guild_battle = null;

		[System.ComponentModel.DefaultValue(null)]
		[ProtoMember(19, IsRequired = false, DataFormat = DataFormat.Default, Name = "guild_battle")]
		public PBGuildBattleResult guild_battle
		{
			get { return _guild_battle; }
			set { _guild_battle = value; }
		}

		private PBWorldBossResult _world_boss = null;

		[System.ComponentModel.DefaultValue(null)]
		[ProtoMember(20, IsRequired = false, DataFormat = DataFormat.Default, Name = "world_boss")]
		public PBWorldBossResult world_boss
		{
			get { return _world_boss; }
			set { _world_boss = value; }
		}

		private PBGuildBattleKingResult _guild_battle_king = null;

		[System.ComponentModel.DefaultValue(null)]
		[ProtoMember(21, IsRequired = false, DataFormat = DataFormat.Default, Name = "guild_battle_king")]
		public PBGuildBattleKingResult guild_battle_king
		{
			get { return _guild_battle_king; }
			set { _guild_battle_king = value; }
		}

		private PBWarKingResult _war_king = null;

		[System.ComponentModel.DefaultValue(null)]
		[ProtoMember(22, IsRequired = false, DataFormat = DataFormat.Default, Name = "war_king")]
		public PBWarKingResult war_king
		{
			get { return _war_king; }
			set { _war_king = value; }
		}

		/// <summary>
		/// Fields are matched by tag, so a new result member needs a tag not already used here;
		/// reusing one such as 22 would make old and new data collide.
		/// </summary>
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
