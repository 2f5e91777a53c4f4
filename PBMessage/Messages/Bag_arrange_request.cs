/*
 * Holds one required int, type, as protobuf field 1. IsRequired makes protobuf-net write it even
 * when it is zero, so the peer always sees the field.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Bag_arrange_request")]
	[System.Serializable]
	public class Bag_arrange_request : IExtensible
	{
		private int _type;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "type")]
		public int type
		{
			get { return _type; }
			set { _type = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
