/*
 * Defines a protobuf-net message with eight required fields: a 64-bit role_id, six 32-bit integers
 * and one string, name. All of the integers are varint-encoded. Unknown fields are kept in the
 * extension object.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "PBRedBag")]
	[System.Serializable]
	public class PBRedBag : IExtensible
	{
		private long _role_id;

		/// <summary>
		/// role_id is a long, whereas the separate id at field 6 is an int, so the two are not
		/// interchangeable.
		/// </summary>
		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "role_id")]
		public long role_id
		{
			get { return _role_id; }
			set { _role_id = value; }
		}

		private int _job;

		[ProtoMember(2, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "job")]
		public int job
		{
			get { return _job; }
			set { _job = value; }
		}

		private int _vip;

		[ProtoMember(3, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "vip")]
		public int vip
		{
			get { return _vip; }
			set { _vip = value; }
		}

		private int _level;

		[ProtoMember(4, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "level")]
		public int level
		{
			get { return _level; }
			set { _level = value; }
		}

		private string _name;

		/// <summary>
		/// The name is length-delimited, written as tag 0x2A, a byte count and UTF-8 bytes.
		/// </summary>
		[ProtoMember(5, IsRequired = true, DataFormat = DataFormat.Default, Name = "name")]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}

		private int _id;

		[ProtoMember(6, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "id")]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}

		private int _itemId;

		[ProtoMember(7, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "itemId")]
		public int itemId
		{
			get { return _itemId; }
			set { _itemId = value; }
		}

		private int _is_first;

		/// <summary>
		/// is_first is an int rather than a bool; because it is required, a zero is still written.
		/// </summary>
		[ProtoMember(8, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "is_first")]
		public int is_first
		{
			get { return _is_first; }
			set { _is_first = value; }
		}

		private IExtension extensionObject;

		/// <summary>
		/// Unknown fields are kept in the extension object, which is created lazily when
		/// createIfMissing is true.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
