/*
 * Maps a protobuf message with a required int teamId in field 1 and an optional PBTeam in field 2,
 * plus an extension object for unknown fields.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Team_Get_TeamInfo_response")]
	[System.Serializable]
	public class Team_Get_TeamInfo_response : IExtensible
	{
		private int _teamId;

		/// <summary>
		/// Required, so teamId is written even when it is 0; TwosComplement encodes it as a plain
		/// varint, so a negative id takes ten bytes.
		/// </summary>
		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "teamId")]
		public int teamId
		{
			get { return _teamId; }
			set { _teamId = value; }
		}

		private PBTeam _teamInfo = null;

		/// <summary>
		/// An unset teamInfo is skipped on write and reads back as null.
		/// </summary>
		[System.ComponentModel.DefaultValue(null)]
		[ProtoMember(2, IsRequired = false, DataFormat = DataFormat.Default, Name = "teamInfo")]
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
