/*
 * Holds two required varint ints for protobuf-net: id as field 1 and num as field 2. Both are
 * written even when they are zero.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "bag_goodsSplit_request")]
	[System.Serializable]
	public class bag_goodsSplit_request : IExtensible
	{
		private int _id;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "id")]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}


		private int _num;

		[ProtoMember(2, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "num")]
		public int num
		{
			get { return _num; }
			set { _num = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
