/*
 * Protobuf-net request with two required ints, id in field 1 and times in field 2, both plain
 * varints. Each is written even when zero, so the smallest encoding is four bytes: 0x08 0x00 0x10
 * 0x00.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "synthesis_request")]
	[System.Serializable]
	public class synthesis_request : IExtensible
	{
		private int _id;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "id")]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}

		private int _times;

		[ProtoMember(2, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "times")]
		public int times
		{
			get { return _times; }
			set { _times = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
