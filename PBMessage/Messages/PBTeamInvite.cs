/*
 * Defines a protobuf-net message with four required integers (teamId, teamType, inviteType and
 * num) and an optional nested PBMember. Unknown fields are kept in the extension object.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "PBTeamInvite")]
	[System.Serializable]
	public class PBTeamInvite : IExtensible
	{
		private int _teamId;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "teamId")]
		public int teamId
		{
			get { return _teamId; }
			set { _teamId = value; }
		}

		private int _teamType;

		[ProtoMember(2, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "teamType")]
		public int teamType
		{
			get { return _teamType; }
			set { _teamType = value; }
		}

		/// <summary>
		/// The member starts as null; while it stays null, field 3 is not written, and after
		/// deserialization it stays null if the field was absent.
		/// </summary>
		private PBMember _member = null;

		[System.ComponentModel.DefaultValue(null)]
		[ProtoMember(3, IsRequired = false, DataFormat = DataFormat.Default, Name = "member")]
		public PBMember member
		{
			get { return _member; }
			set { _member = value; }
		}

		private int _inviteType;

		/// <summary>
		/// inviteType sits at field 4, after the optional member, so field numbers rather than
		/// declaration order fix the wire layout.
		/// </summary>
		[ProtoMember(4, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "inviteType")]
		public int inviteType
		{
			get { return _inviteType; }
			set { _inviteType = value; }
		}

		private int _num;

		[ProtoMember(5, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "num")]
		public int num
		{
			get { return _num; }
			set { _num = value; }
		}

		private IExtension extensionObject;

		/// <summary>
		/// Extension storage is created only when createIfMissing is true.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
