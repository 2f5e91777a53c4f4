/*
 * A protobuf-net entry holding a rank, a name, a value and an optional 64-bit role number. The
 * first three are required and always written; role_id is written only when it is non-zero.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "PBActRank")]
	[System.Serializable]
	public class PBActRank : IExtensible
	{
		private int _rank;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "rank")]
		public int rank
		{
			get { return _rank; }
			set { _rank = value; }
		}

		private string _name;

		/// <summary>
		/// Required string under tag 2. It starts as null, unlike the optional strings elsewhere
		/// that start empty.
		/// </summary>
		[ProtoMember(2, IsRequired = true, DataFormat = DataFormat.Default, Name = "name")]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}

		private int _value;

		[ProtoMember(3, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "value")]
		public int value
		{
			get { return _value; }
			set { _value = value; }
		}

		/// <summary>
		/// Optional with default 0L: a zero is not sent, and a message without tag 4 decodes to 0.
		/// The reader therefore cannot tell "absent" from "zero".
		/// </summary>
		private long _role_id = 0L;

		[System.ComponentModel.DefaultValue(0L)]
		[ProtoMember(4, IsRequired = false, DataFormat = DataFormat.TwosComplement, Name = "role_id")]
		public long role_id
		{
			get { return _role_id; }
			set { _role_id = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
