/*
 * A request message with one required integer stall under tag 1, written even at zero. It matches
 * FlashSaleInfo.stall in type and tag.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Flash_sale_buy_request")]
	[System.Serializable]
	public class Flash_sale_buy_request : IExtensible
	{
		private int _stall;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "stall")]
		public int stall
		{
			get { return _stall; }
			set { _stall = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
