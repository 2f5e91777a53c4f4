/*
 * Maps a protobuf message with a repeated PBTeamInvite list in field 1; unrecognised fields go to
 * an extension object for round-tripping.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Team_Get_Invites_response")]
	[System.Serializable]
	public class Team_Get_Invites_response : IExtensible
	{
		/// <summary>
		/// Never null, since it is created here and cannot be reassigned.
		/// </summary>
		private readonly List<PBTeamInvite> _invites = new List<PBTeamInvite>();

		[ProtoMember(1, DataFormat = DataFormat.Default, Name = "invites")]
		public List<PBTeamInvite> invites
		{
			get { return _invites; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
