/*
 * Holds three required varint ints: type (field 1), skill_group (field 2) and ele_group (field 3).
 * protobuf-net always writes each one, zero included. Negative values cost ten bytes on the wire
 * under TwosComplement encoding.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Select_Group_skill_elemental_request")]
	[System.Serializable]
	public class Select_Group_skill_elemental_request : IExtensible
	{
		private int _type;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "type")]
		public int type
		{
			get { return _type; }
			set { _type = value; }
		}


		private int _skill_group;

		[ProtoMember(2, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "skill_group")]
		public int skill_group
		{
			get { return _skill_group; }
			set { _skill_group = value; }
		}


		private int _ele_group;

		[ProtoMember(3, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "ele_group")]
		public int ele_group
		{
			get { return _ele_group; }
			set { _ele_group = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
