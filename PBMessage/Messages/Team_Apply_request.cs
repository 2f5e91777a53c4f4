/*
 * Carries one required int, teamId at tag 1, which is serialized even when zero. Any unknown
 * incoming fields are kept in the extension object.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Team_Apply_request")]
	[System.Serializable]
	public class Team_Apply_request : IExtensible
	{
		private int _teamId;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "teamId")]
		public int teamId
		{
			get { return _teamId; }
			set { _teamId = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
