/*
 * Asks for one shop's list by a required integer type under tag 1, which is written even when it
 * is 0. Unknown incoming fields are kept in the extension store.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Shop_Get_List_request")]
	[System.Serializable]
	public class Shop_Get_List_request : IExtensible
	{
		private int _type;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "type")]
		public int type
		{
			get { return _type; }
			set { _type = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
