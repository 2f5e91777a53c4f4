/*
 * Holds equipId as field 1 and pos as field 2, both required varint ints. protobuf-net writes each
 * even when zero, so a receiver always gets both values.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Equip_take_on_request")]
	[System.Serializable]
	public class Equip_take_on_request : IExtensible
	{
		private int _equipId;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "equipId")]
		public int equipId
		{
			get { return _equipId; }
			set { _equipId = value; }
		}


		private int _pos;

		[ProtoMember(2, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "pos")]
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
