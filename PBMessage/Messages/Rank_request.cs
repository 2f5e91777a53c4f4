/*
 * Protobuf-net request with two required int fields, id in field 1 and index in field 2. Both are
 * always written, so a zero index still reaches the other side as an explicit 0.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Rank_request")]
	[System.Serializable]
	public class Rank_request : IExtensible
	{
		private int _id;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "id")]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}

		private int _index;

		[ProtoMember(2, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "index")]
		public int index
		{
			get { return _index; }
			set { _index = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
