/*
 * Sends one required int32 funcId as varint tag 1. Any other incoming tag goes to the extension
 * buffer.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Charge_activity_request")]
	[System.Serializable]
	public class Charge_activity_request : IExtensible
	{
		private int _funcId;

		/// <summary>
		/// funcId is not range-checked, so funcId = 3 encodes as 0x08 0x03.
		/// </summary>
		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "funcId")]
		public int funcId
		{
			get { return _funcId; }
			set { _funcId = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
