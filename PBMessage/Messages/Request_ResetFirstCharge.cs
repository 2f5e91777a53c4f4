/*
 * Empty protobuf-net message: receiving it is the whole request, and any fields it brings are held
 * only in the extension store.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Request_ResetFirstCharge")]
	[System.Serializable]
	public class Request_ResetFirstCharge : IExtensible
	{
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
