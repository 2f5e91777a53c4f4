/*
 * Holds two required ints for protobuf-net: type as field 1 and id as field 2. Both are always
 * written, including zero, and unknown incoming fields are retained in extensionObject.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Depot_operation_request")]
	[System.Serializable]
	public class Depot_operation_request : IExtensible
	{
		private int _type;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "type")]
		public int type
		{
			get { return _type; }
			set { _type = value; }
		}


		private int _id;

		[ProtoMember(2, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "id")]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
