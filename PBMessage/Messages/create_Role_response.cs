/*
 * Protobuf-net response with one required long, guid, in field 1. TwosComplement gives a plain
 * varint, so a negative guid takes ten bytes.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "create_Role_response")]
	[System.Serializable]
	public class create_Role_response : IExtensible
	{
		private long _guid;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "guid")]
		public long guid
		{
			get { return _guid; }
			set { _guid = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
