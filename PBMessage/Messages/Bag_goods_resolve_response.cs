/*
 * Returns a repeated list of PBPair sub-messages as field 1. The list is readonly and never null,
 * and deserialization appends each pair to it.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Bag_goods_resolve_response")]
	[System.Serializable]
	public class Bag_goods_resolve_response : IExtensible
	{
		private readonly List<PBPair> _items = new List<PBPair>();

		/// <summary>
		/// DataFormat.Default here means each PBPair is encoded as a nested, length-prefixed
		/// message.
		/// </summary>
		[ProtoMember(1, DataFormat = DataFormat.Default, Name = "items")]
		public List<PBPair> items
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
