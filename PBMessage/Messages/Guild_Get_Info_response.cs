/*
 * Defines the protobuf-net message Guild_Get_Info_response, a flat record of scalar fields.
 * Fifteen are required, at tags 1 to 15: a 64-bit id, eleven ints such as rank, level, money and
 * donate_num, and the strings name, leader_name and notice. One optional int, mail_num, sits at
 * tag 16. There are no lists or nested messages, so decoding fills only these properties.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Guild_Get_Info_response")]
	[System.Serializable]
	public class Guild_Get_Info_response : IExtensible
	{
		private long _id;

		/// <summary>
		/// id is the only 64-bit field. Like the ints, it is a TwosComplement varint, so a negative
		/// value costs ten bytes.
		/// </summary>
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

		/// <summary>
		/// name is required, so protobuf-net writes it even when it is empty, as key 0x22 ((4
		/// &lt;&lt; 3) | 2) followed by a zero length.
		/// </summary>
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

		private int _is_check;

		/// <summary>
		/// is_check is an int, not a bool, so any int value passes through unchanged.
		/// </summary>
		[ProtoMember(8, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "is_check")]
		public int is_check
		{
			get { return _is_check; }
			set { _is_check = value; }
		}

		private string _leader_name;

		[ProtoMember(9, IsRequired = true, DataFormat = DataFormat.Default, Name = "leader_name")]
		public string leader_name
		{
			get { return _leader_name; }
			set { _leader_name = value; }
		}

		private int _money;

		[ProtoMember(10, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "money")]
		public int money
		{
			get { return _money; }
			set { _money = value; }
		}

		private string _notice;

		[ProtoMember(11, IsRequired = true, DataFormat = DataFormat.Default, Name = "notice")]
		public string notice
		{
			get { return _notice; }
			set { _notice = value; }
		}

		private int _job;

		[ProtoMember(12, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "job")]
		public int job
		{
			get { return _job; }
			set { _job = value; }
		}

		private int _donate;

		[ProtoMember(13, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "donate")]
		public int donate
		{
			get { return _donate; }
			set { _donate = value; }
		}

		private int _member_money;

		[ProtoMember(14, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "member_money")]
		public int member_money
		{
			get { return _member_money; }
			set { _member_money = value; }
		}

		private int _donate_num;

		[ProtoMember(15, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "donate_num")]
		public int donate_num
		{
			get { return _donate_num; }
			set { _donate_num = value; }
		}

		private int _mail_num = 0;

		/// <summary>
		/// mail_num is the only optional field. With a default of 0, a zero is not written and an
		/// absent field decodes as 0. Its tag, 16, is the first whose key no longer fits in one
		/// byte: (16 &lt;&lt; 3) | 0 = 128, which as a varint becomes 0x80 0x01.
		/// </summary>
		[System.ComponentModel.DefaultValue(0)]
		[ProtoMember(16, IsRequired = false, DataFormat = DataFormat.TwosComplement, Name = "mail_num")]
		public int mail_num
		{
			get { return _mail_num; }
			set { _mail_num = value; }
		}

		/// <summary>
		/// Holds data for tags this class doesn't declare, so it is kept on re-serialization.
		/// GetExtensionObject creates it when createIfMissing is true.
		/// </summary>
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
