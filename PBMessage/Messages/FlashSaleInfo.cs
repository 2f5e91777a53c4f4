/*
 * A protobuf-net message for one entry of Flash_sale_info_response.infos. It holds six required
 * integers and a repeated PBPair list under tag 2, placed between stall and the price fields.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "FlashSaleInfo")]
	[System.Serializable]
	public class FlashSaleInfo : IExtensible
	{
		/// <summary>
		/// Has the same type and tag as the only field of Flash_sale_buy_request, so both encode a
		/// given stall identically.
		/// </summary>
		private int _stall;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "stall")]
		public int stall
		{
			get { return _stall; }
			set { _stall = value; }
		}

		/// <summary>
		/// Repeated PBPair entries are written one by one under tag 2, between the tag 1 and tag 3
		/// fields. Decoding appends them to this list.
		/// </summary>
		private readonly List<PBPair> _goods = new List<PBPair>();

		[ProtoMember(2, DataFormat = DataFormat.Default, Name = "goods")]
		public List<PBPair> goods
		{
			get { return _goods; }
		}

		/// <summary>
		/// No relation among discount_value, originalCost and presentPrice is checked here. Each is
		/// copied from the wire as sent.
		/// </summary>
		private int _discount_value;

		[ProtoMember(3, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "discount_value")]
		public int discount_value
		{
			get { return _discount_value; }
			set { _discount_value = value; }
		}

		private int _originalCost;

		[ProtoMember(4, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "originalCost")]
		public int originalCost
		{
			get { return _originalCost; }
			set { _originalCost = value; }
		}

		private int _presentPrice;

		[ProtoMember(5, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "presentPrice")]
		public int presentPrice
		{
			get { return _presentPrice; }
			set { _presentPrice = value; }
		}

		private int _overTime;

		[ProtoMember(6, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "overTime")]
		public int overTime
		{
			get { return _overTime; }
			set { _overTime = value; }
		}

		private int _state;

		[ProtoMember(7, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "state")]
		public int state
		{
			get { return _state; }
			set { _state = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
