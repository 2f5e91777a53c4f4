/*
 * Protobuf-net contract with a single required int, gift_id, in field 1. It is written as a varint
 * on every serialization, so a zero id is still sent explicitly.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "VIP_Buy_Gift_request")]
	[System.Serializable]
	public class VIP_Buy_Gift_request : IExtensible
	{
		private int _gift_id;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "gift_id")]
		public int gift_id
		{
			get { return _gift_id; }
			set { _gift_id = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
