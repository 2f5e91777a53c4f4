/*
 * Sends one required integer, times, under tag 1. It is written even when it is 0, and nothing
 * here limits its range or sign.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Sign_find_double_request")]
	[System.Serializable]
	public class Sign_find_double_request : IExtensible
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
