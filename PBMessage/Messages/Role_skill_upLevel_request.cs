/*
 * Sends one required int, skillId, as protobuf field 1. It is written even when zero, and unmapped
 * fields are held in extensionObject.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Role_skill_upLevel_request")]
	[System.Serializable]
	public class Role_skill_upLevel_request : IExtensible
	{
		private int _skillId;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "skillId")]
		public int skillId
		{
			get { return _skillId; }
			set { _skillId = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
