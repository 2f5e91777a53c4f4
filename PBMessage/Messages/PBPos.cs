/*
 * Defines a protobuf-net message with two required varint integers, x and y, and a required
 * string, name. Unknown fields are kept in the extension object.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "PBPos")]
	[System.Serializable]
	public class PBPos : IExtensible
	{
		private int _x;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "x")]
		public int x
		{
			get { return _x; }
			set { _x = value; }
		}

		private int _y;

		[ProtoMember(2, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "y")]
		public int y
		{
			get { return _y; }
			set { _y = value; }
		}

		private string _name;

		/// <summary>
		/// The string is length-delimited: field 3 uses tag 0x1A, then a byte count, then the UTF-8
		/// bytes.
		/// </summary>
		[ProtoMember(3, IsRequired = true, DataFormat = DataFormat.Default, Name = "name")]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}

		private IExtension extensionObject;

		/// <summary>
		/// Unknown fields read from the wire are kept here so they are written back out.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
