/*
 * Protobuf-net request carrying one required int, id, as field 1 in plain varint form. An id of 0
 * is still sent, as the two bytes 0x08 0x00.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "change_title_request")]
	[System.Serializable]
	public class change_title_request : IExtensible
	{
		private int _id;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "id")]
		public int id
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
