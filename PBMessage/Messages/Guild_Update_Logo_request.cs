/*
 * Protobuf request carrying one required integer logo in field 1; small non-negative values encode
 * in one varint byte, negative ones in ten.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Guild_Update_Logo_request")]
	[System.Serializable]
	public class Guild_Update_Logo_request : IExtensible
	{
		private int _logo;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "logo")]
		public int logo
		{
			get { return _logo; }
			set { _logo = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
