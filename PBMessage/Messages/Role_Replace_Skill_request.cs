/*
 * Holds three required varint ints for protobuf-net: type (field 1), pos (field 2) and tpos (field
 * 3). Each is written even when zero. Unmapped fields from the wire are preserved in
 * extensionObject for re-serialization.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Role_Replace_Skill_request")]
	[System.Serializable]
	public class Role_Replace_Skill_request : IExtensible
	{
		private int _type;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "type")]
		public int type
		{
			get { return _type; }
			set { _type = value; }
		}


		private int _pos;

		[ProtoMember(2, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "pos")]
		public int pos
		{
			get { return _pos; }
			set { _pos = value; }
		}


		private int _tpos;

		[ProtoMember(3, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "tpos")]
		public int tpos
		{
			get { return _tpos; }
			set { _tpos = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
