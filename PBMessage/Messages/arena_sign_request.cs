/*
 * Protobuf-net request with one required string, sign, as field 1. IsRequired makes protobuf-net
 * write it even when empty, and unknown fields are kept for re-serialization.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "arena_sign_request")]
	[System.Serializable]
	public class arena_sign_request : IExtensible
	{
		private string _sign;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.Default, Name = "sign")]
		public string sign
		{
			get { return _sign; }
			set { _sign = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
