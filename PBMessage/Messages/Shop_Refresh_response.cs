/*
 * Returns refreshed shop entries as a repeated PBShop list under tag 1. The list is created with
 * the object, so it is never null, and an empty list writes nothing.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Shop_Refresh_response")]
	[System.Serializable]
	public class Shop_Refresh_response : IExtensible
	{
		private readonly List<PBShop> _shop = new List<PBShop>();

		[ProtoMember(1, DataFormat = DataFormat.Default, Name = "shop")]
		public List<PBShop> shop
		{
			get { return _shop; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
