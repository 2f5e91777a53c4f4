/*
 * A protobuf-net ranking row with a required rank, name, value and 64-bit id, all written on every
 * encode.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "PBGuildDupRank")]
	[System.Serializable]
	public class PBGuildDupRank : IExtensible
	{
		private int _rank;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "rank")]
		public int rank
		{
			get { return _rank; }
			set { _rank = value; }
		}

		private string _name;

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
		/// Unlike PBActRank's optional role_id at the same tag, this id is required, so a zero is
		/// still sent.
		/// </summary>
		private long _id;

		[ProtoMember(4, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "id")]
		public long id
		{
			get { return _id; }
			set { _id = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
