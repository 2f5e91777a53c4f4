/*
 * Protobuf request naming a role by 64-bit id together with an integer action code; both fields
 * are required, so each is written even when zero.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Guild_Handle_Invite_request")]
	[System.Serializable]
	public class Guild_Handle_Invite_request : IExtensible
	{
		private long _role_id;

		/// <summary>
		/// Encoded as a 64-bit varint, so ids above the int range still round-trip.
		/// </summary>
		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "role_id")]
		public long role_id
		{
			get { return _role_id; }
			set { _role_id = value; }
		}

		private int _action;

		[ProtoMember(2, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "action")]
		public int action
		{
			get { return _action; }
			set { _action = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
