/*
 * Maps a protobuf message with a repeated PBTeam list in field 1, keeping unrecognised fields in
 * an extension object.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Team_Get_Teams_response")]
	[System.Serializable]
	public class Team_Get_Teams_response : IExtensible
	{
		/// <summary>
		/// Readonly, so decoded teams are appended to this instance and an empty list writes
		/// nothing.
		/// </summary>
		private readonly List<PBTeam> _teams = new List<PBTeam>();

		[ProtoMember(1, DataFormat = DataFormat.Default, Name = "teams")]
		public List<PBTeam> teams
		{
			get { return _teams; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
