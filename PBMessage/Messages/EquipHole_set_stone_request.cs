/*
 * Carries three required varint ints: id as field 1, hole_id as field 2 and itemId as field 3. All
 * three are written even at zero. Any extra fields from a newer peer are kept in extensionObject,
 * so they can be re-sent.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "EquipHole_set_stone_request")]
	[System.Serializable]
	public class EquipHole_set_stone_request : IExtensible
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


		private int _itemId;

		[ProtoMember(3, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "itemId")]
		public int itemId
		{
			get { return _itemId; }
			set { _itemId = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
