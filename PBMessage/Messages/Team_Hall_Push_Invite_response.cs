/*
 * Pushes an optional PBTeamInvite at tag 1, the same layout as Team_Push_Invite_response. A null
 * invite is omitted, and an absent tag 1 leaves invite null after reading.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Team_Hall_Push_Invite_response")]
	[System.Serializable]
	public class Team_Hall_Push_Invite_response : IExtensible
	{
		private PBTeamInvite _invite = null;

		[System.ComponentModel.DefaultValue(null)]
		[ProtoMember(1, IsRequired = false, DataFormat = DataFormat.Default, Name = "invite")]
		public PBTeamInvite invite
		{
			get { return _invite; }
			set { _invite = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
