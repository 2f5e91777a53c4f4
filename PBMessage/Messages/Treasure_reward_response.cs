/*
 * Combines a repeated PBPair list at tag 1 with a required int mark at tag 2. The list is created
 * once and filled by appending. An empty list writes nothing, while mark is always written.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Treasure_reward_response")]
	[System.Serializable]
	public class Treasure_reward_response : IExtensible
	{
		private readonly List<PBPair> _items = new List<PBPair>();

		[ProtoMember(1, DataFormat = DataFormat.Default, Name = "items")]
		public List<PBPair> items
		{
			get { return _items; }
		}

		private int _mark;

		[ProtoMember(2, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "mark")]
		public int mark
		{
			get { return _mark; }
			set { _mark = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
