/*
 * Defines a protobuf-net message with three required varint integers: id, star and times. Unknown
 * fields are kept in the extension object.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "PBSFInfo")]
	[System.Serializable]
	public class PBSFInfo : IExtensible
	{
		private int _id;

		/// <summary>
		/// Because every field is required, each one is written even when it is zero, so an empty
		/// instance still encodes as 0x08 0x00 0x10 0x00 0x18 0x00.
		/// </summary>
		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "id")]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}

		private int _star;

		[ProtoMember(2, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "star")]
		public int star
		{
			get { return _star; }
			set { _star = value; }
		}

		private int _times;

		[ProtoMember(3, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "times")]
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
