/*
 * Sends item ids as repeated int field 1. The list is created with the object and has no setter,
 * so callers and the deserializer both add to it.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Bag_goods_resolve_request")]
	[System.Serializable]
	public class Bag_goods_resolve_request : IExtensible
	{
		private readonly List<int> _items = new List<int>();

		/// <summary>
		/// Without IsPacked, each element goes out with its own tag; an empty list writes nothing.
		/// </summary>
		[ProtoMember(1, DataFormat = DataFormat.TwosComplement, Name = "items")]
		public List<int> items
		{
			get { return _items; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
