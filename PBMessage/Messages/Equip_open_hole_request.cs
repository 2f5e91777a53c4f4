/*
 * Holds three required varint ints for protobuf-net: container_type (field 1), id (field 2) and
 * index (field 3). Each is written even when zero. Negative values serialize as ten-byte varints
 * because TwosComplement does not zigzag-encode them.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Equip_open_hole_request")]
	[System.Serializable]
	public class Equip_open_hole_request : IExtensible
	{
		private int _container_type;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "container_type")]
		public int container_type
		{
			get { return _container_type; }
			set { _container_type = value; }
		}


		private int _id;

		[ProtoMember(2, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "id")]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}


		private int _index;

		[ProtoMember(3, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "index")]
		public int index
		{
			get { return _index; }
			set { _index = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
