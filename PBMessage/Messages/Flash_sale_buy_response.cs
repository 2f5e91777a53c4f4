/*
 * A response message with no declared fields. It serializes to zero bytes unless unknown fields
 * were captured on read.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Flash_sale_buy_response")]
	[System.Serializable]
	public class Flash_sale_buy_response : IExtensible
	{
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
