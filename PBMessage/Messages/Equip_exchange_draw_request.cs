/*
 * A request message carrying one required integer id under tag 1. Because it is required, it is
 * written even at zero, giving the two bytes 08 00.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Equip_exchange_draw_request")]
	[System.Serializable]
	public class Equip_exchange_draw_request : IExtensible
	{
		private int _id;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "id")]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
