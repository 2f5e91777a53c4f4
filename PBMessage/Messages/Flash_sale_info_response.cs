/*
 * A response message wrapping a repeated FlashSaleInfo list under tag 1. Each entry is its own
 * nested message, and the get-only list is appended to when decoding.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Flash_sale_info_response")]
	[System.Serializable]
	public class Flash_sale_info_response : IExtensible
	{
		private readonly List<FlashSaleInfo> _infos = new List<FlashSaleInfo>();

		[ProtoMember(1, DataFormat = DataFormat.Default, Name = "infos")]
		public List<FlashSaleInfo> infos
		{
			get { return _infos; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
