/*
 * Returns a shop's entries as a repeated PBShop list, plus an optional reset time, under tags 1
 * and 2.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Shop_Get_List_response")]
	[System.Serializable]
	public class Shop_Get_List_response : IExtensible
	{
		/// <summary>
		/// Never null. Each PBShop is written as a separate length-prefixed tag-1 sub-message.
		/// </summary>
		private readonly List<PBShop> _shop = new List<PBShop>();

		[ProtoMember(1, DataFormat = DataFormat.Default, Name = "shop")]
		public List<PBShop> shop
		{
			get { return _shop; }
		}

		/// <summary>
		/// Left out when it is 0, the declared default. Its unit is not fixed by this class.
		/// </summary>
		private int _resetTime = 0;

		[System.ComponentModel.DefaultValue(0)]
		[ProtoMember(2, IsRequired = false, DataFormat = DataFormat.TwosComplement, Name = "resetTime")]
		public int resetTime
		{
			get { return _resetTime; }
			set { _resetTime = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
