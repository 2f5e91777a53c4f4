/*
 * Sends a repeated int list, ids, as field 1. The list is readonly and never null; callers add to
 * it, and an empty list serializes to no bytes for this field.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Goods_sell_request")]
	[System.Serializable]
	public class Goods_sell_request : IExtensible
	{
		private readonly List<int> _ids = new List<int>();

		[ProtoMember(1, DataFormat = DataFormat.TwosComplement, Name = "ids")]
		public List<int> ids
		{
			get { return _ids; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
