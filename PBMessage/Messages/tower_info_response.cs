/*
 * Protobuf-net response with one required int, floorId, in field 1. IsRequired means floor 0 is
 * still sent, as the two bytes 0x08 0x00.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "tower_info_response")]
	[System.Serializable]
	public class tower_info_response : IExtensible
	{
		private int _floorId;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "floorId")]
		public int floorId
		{
			get { return _floorId; }
			set { _floorId = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
