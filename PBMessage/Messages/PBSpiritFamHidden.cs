/*
 * Defines a protobuf-net message with three required varint integers: id, position and time.
 * Unknown fields are kept in the extension object.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "PBSpiritFamHidden")]
	[System.Serializable]
	public class PBSpiritFamHidden : IExtensible
	{
		private int _id;

		/// <summary>
		/// Because every field is required, each one is written even when zero.
		/// </summary>
		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "id")]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}

		private int _position;

		/// <summary>
		/// position is field 2 with tag 0x10; a value of 3 encodes as 0x10 0x03.
		/// </summary>
		[ProtoMember(2, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "position")]
		public int position
		{
			get { return _position; }
			set { _position = value; }
		}

		private int _time;

		[ProtoMember(3, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "time")]
		public int time
		{
			get { return _time; }
			set { _time = value; }
		}

		private IExtension extensionObject;

		/// <summary>
		/// Unknown fields are stored in the extension object when it is requested with
		/// createIfMissing true.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
