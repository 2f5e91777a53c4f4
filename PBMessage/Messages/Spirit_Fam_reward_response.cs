/*
 * Holds one repeated field, a PBPair list at tag 1. protobuf-net appends into it because the list
 * is created once and has no setter. An empty list puts nothing on the wire.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Spirit_Fam_reward_response")]
	[System.Serializable]
	public class Spirit_Fam_reward_response : IExtensible
	{
		private readonly List<PBPair> _items = new List<PBPair>();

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
