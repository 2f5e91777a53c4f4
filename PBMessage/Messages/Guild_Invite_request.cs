/*
 * Protobuf request carrying a required 64-bit guild_id as field 1, encoded as a varint and
 * serialized even when it holds zero.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Guild_Invite_request")]
	[System.Serializable]
	public class Guild_Invite_request : IExtensible
	{
		private long _guild_id;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "guild_id")]
		public long guild_id
		{
			get { return _guild_id; }
			set { _guild_id = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
