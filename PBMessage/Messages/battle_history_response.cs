/*
 * Protobuf-net message with one repeated field, object4 (number 1), of Rank_info entries. The list
 * is readonly and never null, so reading appends to it.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "battle_history_response")]
	[System.Serializable]
	public class battle_history_response : IExtensible
	{
		private readonly List<Rank_info> _object4 = new List<Rank_info>();

		[ProtoMember(1, DataFormat = DataFormat.Default, Name = "object4")]
		public List<Rank_info> object4
		{
			get { return _object4; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
