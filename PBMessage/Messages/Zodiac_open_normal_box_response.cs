/*
 * Protobuf-net contract with the same layout as Zodiac_open_hide_box_response: one getter-only
 * list, item, of PBPair messages under field 1. The list is empty unless entries were decoded or
 * added.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Zodiac_open_normal_box_response")]
	[System.Serializable]
	public class Zodiac_open_normal_box_response : IExtensible
	{
		private readonly List<PBPair> _item = new List<PBPair>();

		[ProtoMember(1, DataFormat = DataFormat.Default, Name = "item")]
		public List<PBPair> item
		{
			get { return _item; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
