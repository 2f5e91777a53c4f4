using ProtoBuf;

namespace PBMessage
{
	/// <summary>
	/// Returns one optional PBTeam at tag 1. A null team is left off the wire, and reading a
	/// message without tag 1 leaves the property null.
	/// </summary>
	[ProtoContract(Name = "Team_Hall_Match_response")]
	[System.Serializable]
	public class Team_Hall_Match_response : IExtensible
	{
		private PBTeam _team = null;

		[System.ComponentModel.DefaultValue(null)]
		[ProtoMember(1, IsRequired = false, DataFormat = DataFormat.Default, Name = "team")]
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
