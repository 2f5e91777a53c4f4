/*
 * Maps a protobuf message carrying a repeated PBMember list in field 1, and stores any
 * unrecognised fields in an extension object.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Team_Get_Applys_response")]
	[System.Serializable]
	public class Team_Get_Applys_response : IExtensible
	{
		/// <summary>
		/// Get-only, so callers add members to this list instead of replacing it.
		/// </summary>
		private readonly List<PBMember> _member = new List<PBMember>();

		[ProtoMember(1, DataFormat = DataFormat.Default, Name = "member")]
		public List<PBMember> member
		{
			get { return _member; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
