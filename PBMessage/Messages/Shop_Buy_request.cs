/*
 * Purchase request with three required integers, type, stall and num, under tags 1 to 3. Each is
 * written even when it is zero.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Shop_Buy_request")]
	[System.Serializable]
	public class Shop_Buy_request : IExtensible
	{
		private int _type;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "type")]
		public int type
		{
			get { return _type; }
			set { _type = value; }
		}

		private int _stall;

		[ProtoMember(2, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "stall")]
		public int stall
		{
			get { return _stall; }
			set { _stall = value; }
		}

		/// <summary>
		/// A plain varint. Nothing here keeps num positive, and a negative count would take ten
		/// bytes on the wire.
		/// </summary>
		private int _num;

		[ProtoMember(3, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "num")]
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
