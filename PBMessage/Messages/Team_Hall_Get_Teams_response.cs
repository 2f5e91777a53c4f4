/*
 * Maps a protobuf message with four fields: a repeated PBTeam list tesms, two optional ints times
 * and boss_id, and an optional single PBTeam team, with unknown fields kept in an extension
 * object.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Team_Hall_Get_Teams_response")]
	[System.Serializable]
	public class Team_Hall_Get_Teams_response : IExtensible
	{
		/// <summary>
		/// Get-only and readonly, so decoded entries are appended to this list and an empty list
		/// writes nothing.
		/// </summary>
		private readonly List<PBTeam> _tesms = new List<PBTeam>();

		[ProtoMember(1, DataFormat = DataFormat.Default, Name = "tesms")]
		public List<PBTeam> tesms
		{
			get { return _tesms; }
		}

		private int _times = 0;

		/// <summary>
		/// With a default of 0, a zero times is not written and an absent field reads back as 0, so
		/// zero and missing look the same.
		/// </summary>
		[System.ComponentModel.DefaultValue(0)]
		[ProtoMember(2, IsRequired = false, DataFormat = DataFormat.TwosComplement, Name = "times")]
		public int times
		{
			get { return _times; }
			set { _times = value; }
		}

		private int _boss_id = 0;

		/// <summary>
		/// Same rule as times: 0 is never sent, and negative ids encode as ten-byte varints under
		/// TwosComplement.
		/// </summary>
		[System.ComponentModel.DefaultValue(0)]
		[ProtoMember(3, IsRequired = false, DataFormat = DataFormat.TwosComplement, Name = "boss_id")]
		public int boss_id
		{
			get { return _boss_id; }
			set { _boss_id = value; }
		}

		private PBTeam _team = null;

		/// <summary>
		/// Field 4 is independent of the tesms list; a null team is omitted on write.
		/// </summary>
		[System.ComponentModel.DefaultValue(null)]
		[ProtoMember(4, IsRequired = false, DataFormat = DataFormat.Default, Name = "team")]
		public PBTeam team
		{
			get { return _team; }
			set { _team = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
