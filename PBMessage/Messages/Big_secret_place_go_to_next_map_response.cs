/*
 * Protobuf message with a required int type (field 1) and an optional PBPair info (field 2). type
 * is always written, even when it is 0, while a null info is left out and reads back as null.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Big_secret_place_go_to_next_map_response")]
	[System.Serializable]
	public class Big_secret_place_go_to_next_map_response : IExtensible
	{
		private int _type;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "type")]
		public int type
		{
			get { return _type; }
			set { _type = value; }
		}

		private PBPair _info = null;

		[System.ComponentModel.DefaultValue(null)]
		[ProtoMember(2, IsRequired = false, DataFormat = DataFormat.Default, Name = "info")]
		public PBPair info
		{
			get { return _info; }
			set { _info = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
