/*
 * Pairs a required long otherId at tag 1 with a required int inviteType at tag 2, identical in
 * layout to Team_Hall_Invite_request. Both values are always written, zeros included.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Team_Invite_request")]
	[System.Serializable]
	public class Team_Invite_request : IExtensible
	{
		private long _otherId;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "otherId")]
		public long otherId
		{
			get { return _otherId; }
			set { _otherId = value; }
		}

		private int _inviteType;

		[ProtoMember(2, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "inviteType")]
		public int inviteType
		{
			get { return _inviteType; }
			set { _inviteType = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
