/*
 * Pushes an optional PBMember at tag 1, the same layout as Team_Hall_Push_Add_response. A null
 * member is not written, and it stays null when tag 1 is absent.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Team_Push_Add_response")]
	[System.Serializable]
	public class Team_Push_Add_response : IExtensible
	{
		private PBMember _member = null;

		[System.ComponentModel.DefaultValue(null)]
		[ProtoMember(1, IsRequired = false, DataFormat = DataFormat.Default, Name = "member")]
		public PBMember member
		{
			get { return _member; }
			set { _member = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
