/*
 * Sends one required int, pos, as protobuf field 1. It is always written, zero included, and
 * unmapped fields are kept in extensionObject.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Equip_upstar_request")]
	[System.Serializable]
	public class Equip_upstar_request : IExtensible
	{
		private int _pos;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "pos")]
		public int pos
		{
			get { return _pos; }
			set { _pos = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
