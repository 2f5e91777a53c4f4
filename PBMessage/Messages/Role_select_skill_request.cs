/*
 * Carries three required varint ints: type as field 1, skillId as field 2 and pos as field 3.
 * protobuf-net writes all three even when zero. Fields this contract does not know are kept in
 * extensionObject.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Role_select_skill_request")]
	[System.Serializable]
	public class Role_select_skill_request : IExtensible
	{
		private int _type;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "type")]
		public int type
		{
			get { return _type; }
			set { _type = value; }
		}


		private int _skillId;

		[ProtoMember(2, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "skillId")]
		public int skillId
		{
			get { return _skillId; }
			set { _skillId = value; }
		}


		private int _pos;

		[ProtoMember(3, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "pos")]
		public int pos
		{
			get { return _pos; }
			set { _pos = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
