/*
 * Empty response: receiving it is the whole signal, and any fields in it land only in the
 * extension store.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Sign_find_double_response")]
	[System.Serializable]
	public class Sign_find_double_response : IExtensible
	{
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
