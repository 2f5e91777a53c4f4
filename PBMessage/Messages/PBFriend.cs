/*
 * A protobuf-net message with a required 64-bit id, a required name and four required integers.
 * Every field is written on each encode, including zero integers.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "PBFriend")]
	[System.Serializable]
	public class PBFriend : IExtensible
	{
		/// <summary>
		/// This is a 64-bit id, encoded as a plain varint. Negative values would take ten bytes.
		/// </summary>
		private long _id;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "id")]
		public long id
		{
			get { return _id; }
			set { _id = value; }
		}

		private string _name;

		[ProtoMember(2, IsRequired = true, DataFormat = DataFormat.Default, Name = "name")]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}

		private int _job;

		[ProtoMember(3, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "job")]
		public int job
		{
			get { return _job; }
			set { _job = value; }
		}

		private int _level;

		[ProtoMember(4, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "level")]
		public int level
		{
			get { return _level; }
			set { _level = value; }
		}

		/// <summary>
		/// This is a plain integer, not a bool, so values other than 0 and 1 pass through
		/// unchanged.
		/// </summary>
		private int _online;

		[ProtoMember(5, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "online")]
		public int online
		{
			get { return _online; }
			set { _online = value; }
		}

		/// <summary>
		/// This field is unrelated to the C# keyword; inside the setter, "value" refers to the
		/// incoming argument, which is assigned to _value.
		/// </summary>
		private int _value;

		[ProtoMember(6, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "value")]
		public int value
		{
			get { return _value; }
			set { _value = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
