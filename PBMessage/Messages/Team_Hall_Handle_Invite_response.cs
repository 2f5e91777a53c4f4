/*
 * Maps a protobuf message holding one optional PBTeam, teamInfo, in field 1, with unrecognised
 * fields kept in an extension object for round-tripping.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Team_Hall_Handle_Invite_response")]
	[System.Serializable]
	public class Team_Hall_Handle_Invite_response : IExtensible
	{
		private PBTeam _teamInfo = null;

		/// <summary>
		/// A null teamInfo is not serialized, and a message without field 1 reads back as null.
		/// </summary>
		[System.ComponentModel.DefaultValue(null)]
		[ProtoMember(1, IsRequired = false, DataFormat = DataFormat.Default, Name = "teamInfo")]
		public PBTeam teamInfo
		{
			get { return _teamInfo; }
			set { _teamInfo = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
