/*
 * Protobuf-net request with three required int fields, id, type and charge, numbered 1 to 3 and
 * always written in that order, even when zero.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "get_charge_reward_request")]
	[System.Serializable]
	public class get_charge_reward_request : IExtensible
	{
		private int _id;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "id")]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}

		private int _type;

		[ProtoMember(2, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "type")]
		public int type
		{
			get { return _type; }
			set { _type = value; }
		}

		/// <summary>
		/// A charge of 300 encodes as header 0x18 followed by the varint 0xAC 0x02. A negative
		/// charge is sign-extended to ten bytes.
		/// </summary>
		private int _charge;

		[ProtoMember(3, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "charge")]
		public int charge
		{
			get { return _charge; }
			set { _charge = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
