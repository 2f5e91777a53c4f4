/*
 * Protobuf-net contract with the required ints vip and vip_exp, followed by two repeated int
 * lists, products and vip_gifts. The lists are exposed only through getters and are filled in
 * place during decoding.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "VIP_Charge_response")]
	[System.Serializable]
	public class VIP_Charge_response : IExtensible
	{
		private int _vip;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "vip")]
		public int vip
		{
			get { return _vip; }
			set { _vip = value; }
		}

		private int _vip_exp;

		[ProtoMember(2, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "vip_exp")]
		public int vip_exp
		{
			get { return _vip_exp; }
			set { _vip_exp = value; }
		}

		/// <summary>
		/// The readonly list is never null, and decoding appends entries to it. IsPacked is not
		/// set, so each element goes under its own field-3 tag; for example, [7, 9] becomes two
		/// separate entries.
		/// </summary>
		private readonly List<int> _products = new List<int>();

		[ProtoMember(3, DataFormat = DataFormat.TwosComplement, Name = "products")]
		public List<int> products
		{
			get { return _products; }
		}

		private readonly List<int> _vip_gifts = new List<int>();

		[ProtoMember(4, DataFormat = DataFormat.TwosComplement, Name = "vip_gifts")]
		public List<int> vip_gifts
		{
			get { return _vip_gifts; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
