/*
 * Defines a protobuf-net message with eleven required varint integer fields, numbered 1 to 11 in
 * declaration order. Because all of them are required, every field is written even when it holds
 * zero. Unknown fields are kept in the extension object.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "PBShop")]
	[System.Serializable]
	public class PBShop : IExtensible
	{
		private int _stall;

		/// <summary>
		/// Tag bytes are (field number &lt;&lt; 3) | 0 for varints, so stall uses 0x08 and offTime
		/// at field 11 uses 0x58.
		/// </summary>
		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "stall")]
		public int stall
		{
			get { return _stall; }
			set { _stall = value; }
		}

		private int _ware_id;

		[ProtoMember(2, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "ware_id")]
		public int ware_id
		{
			get { return _ware_id; }
			set { _ware_id = value; }
		}

		private int _ware_num;

		[ProtoMember(3, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "ware_num")]
		public int ware_num
		{
			get { return _ware_num; }
			set { _ware_num = value; }
		}

		private int _price_type;

		/// <summary>
		/// price_type and price_num are independent ints; nothing here ties one to the other.
		/// </summary>
		[ProtoMember(4, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "price_type")]
		public int price_type
		{
			get { return _price_type; }
			set { _price_type = value; }
		}

		private int _price_num;

		[ProtoMember(5, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "price_num")]
		public int price_num
		{
			get { return _price_num; }
			set { _price_num = value; }
		}

		private int _isDiscount;

		/// <summary>
		/// isDiscount is an int, not a bool, so any integer value round-trips unchanged.
		/// </summary>
		[ProtoMember(6, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "isDiscount")]
		public int isDiscount
		{
			get { return _isDiscount; }
			set { _isDiscount = value; }
		}

		private int _effect;

		[ProtoMember(7, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "effect")]
		public int effect
		{
			get { return _effect; }
			set { _effect = value; }
		}

		private int _times;

		[ProtoMember(8, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "times")]
		public int times
		{
			get { return _times; }
			set { _times = value; }
		}

		private int _discountValue;

		/// <summary>
		/// discountValue and discountEnd are stored as plain ints, with no range check in this
		/// class.
		/// </summary>
		[ProtoMember(9, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "discountValue")]
		public int discountValue
		{
			get { return _discountValue; }
			set { _discountValue = value; }
		}

		private int _discountEnd;

		[ProtoMember(10, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "discountEnd")]
		public int discountEnd
		{
			get { return _discountEnd; }
			set { _discountEnd = value; }
		}

		private int _offTime;

		/// <summary>
		/// Negative values are sign-extended under TwosComplement and take 10 bytes each.
		/// </summary>
		[ProtoMember(11, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "offTime")]
		public int offTime
		{
			get { return _offTime; }
			set { _offTime = value; }
		}

		private IExtension extensionObject;

		/// <summary>
		/// Extension storage is created only when createIfMissing is true.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
