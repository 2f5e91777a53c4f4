/*
 * Protobuf request with a single required integer loc in field 1; a value such as 3 encodes as one
 * tag byte and one value byte.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Guild_Mission_Unlock_request")]
	[System.Serializable]
	public class Guild_Mission_Unlock_request : IExtensible
	{
		private int _loc;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "loc")]
		public int loc
		{
			get { return _loc; }
			set { _loc = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
