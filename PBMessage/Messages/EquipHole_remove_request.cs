/*
 * Pairs an id (field 1) with a hole_id (field 2), both required varint ints. Zero values are still
 * written, so the receiver can tell them apart from absent fields.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "EquipHole_remove_request")]
	[System.Serializable]
	public class EquipHole_remove_request : IExtensible
	{
		private int _id;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "id")]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}


		private int _hole_id;

		[ProtoMember(2, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "hole_id")]
		public int hole_id
		{
			get { return _hole_id; }
			set { _hole_id = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
