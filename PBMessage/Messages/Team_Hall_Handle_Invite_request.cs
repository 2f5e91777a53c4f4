/*
 * Answers an invite with two required ints, teamId at tag 1 and type at tag 2, laid out the same
 * as Team_Handle_Invite_request. Both go out even when zero.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Team_Hall_Handle_Invite_request")]
	[System.Serializable]
	public class Team_Hall_Handle_Invite_request : IExtensible
	{
		private int _teamId;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "teamId")]
		public int teamId
		{
			get { return _teamId; }
			set { _teamId = value; }
		}

		private int _type;

		[ProtoMember(2, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "type")]
		public int type
		{
			get { return _type; }
			set { _type = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
