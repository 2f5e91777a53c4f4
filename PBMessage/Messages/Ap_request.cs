/*
 * Wraps one required int, times, as protobuf field 1 for protobuf-net; it is written even when
 * zero, and fields this contract does not map are kept in extensionObject.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Ap_request")]
	[System.Serializable]
	public class Ap_request : IExtensible
	{
		private int _times;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "times")]
		public int times
		{
			get { return _times; }
			set { _times = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
