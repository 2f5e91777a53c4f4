/*
 * Summarizes one guild: a 64-bit id plus rank, logo, name, level, num, limit_lv and is_check, all
 * required. Three optional fields follow: is_invited, leader_name and leader_id. These three are
 * skipped while they hold 0, an empty string or 0L, and a reader that misses them keeps those same
 * initial values. A freshly built object therefore starts with leader_name as an empty string
 * rather than null.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "PBGuildSimpleInfo")]
	[System.Serializable]
	public class PBGuildSimpleInfo : IExtensible
	{
		private long _id;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "id")]
		public long id
		{
			get { return _id; }
			set { _id = value; }
		}

		private int _rank;

		[ProtoMember(2, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "rank")]
		public int rank
		{
			get { return _rank; }
			set { _rank = value; }
		}

		private int _logo;

		[ProtoMember(3, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "logo")]
		public int logo
		{
			get { return _logo; }
			set { _logo = value; }
		}

		private string _name;

		[ProtoMember(4, IsRequired = true, DataFormat = DataFormat.Default, Name = "name")]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}

		private int _level;

		[ProtoMember(5, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "level")]
		public int level
		{
			get { return _level; }
			set { _level = value; }
		}

		private int _num;

		[ProtoMember(6, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "num")]
		public int num
		{
			get { return _num; }
			set { _num = value; }
		}

		private int _limit_lv;

		[ProtoMember(7, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "limit_lv")]
		public int limit_lv
		{
			get { return _limit_lv; }
			set { _limit_lv = value; }
		}

		/// <summary>
		/// is_check is an int sent as a varint, so any value the sender sets, not only 0 or 1,
		/// arrives unchanged.
		/// </summary>
		private int _is_check;

		[ProtoMember(8, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "is_check")]
		public int is_check
		{
			get { return _is_check; }
			set { _is_check = value; }
		}

		private int _is_invited = 0;

		[System.ComponentModel.DefaultValue(0)]
		[ProtoMember(9, IsRequired = false, DataFormat = DataFormat.TwosComplement, Name = "is_invited")]
		public int is_invited
		{
			get { return _is_invited; }
			set { _is_invited = value; }
		}

		/// <summary>
		/// The initializer and DefaultValue are both the empty string, so an empty leader_name is
		/// not sent. Letting the two differ would make a round trip change the value.
		/// </summary>
		private string _leader_name = "";

		[System.ComponentModel.DefaultValue("")]
		[ProtoMember(10, IsRequired = false, DataFormat = DataFormat.Default, Name = "leader_name")]
		public string leader_name
		{
			get { return _leader_name; }
			set { _leader_name = value; }
		}

		/// <summary>
		/// Tag 11 has key byte 0x58. A leader_id of 0 is skipped, so a reader sees 0 whether the
		/// sender set it to 0 or never set it.
		/// </summary>
		private long _leader_id = 0L;

		[System.ComponentModel.DefaultValue(0L)]
		[ProtoMember(11, IsRequired = false, DataFormat = DataFormat.TwosComplement, Name = "leader_id")]
		public long leader_id
		{
			get { return _leader_id; }
			set { _leader_id = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
