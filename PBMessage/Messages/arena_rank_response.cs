/*
 * Protobuf-net message whose only field, object50 (number 1), is a list of Rank_info entries. Each
 * entry is written as a separate length-delimited record, and an empty list writes nothing.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "arena_rank_response")]
	[System.Serializable]
	public class arena_rank_response : IExtensible
	{
		private readonly List<Rank_info> _object50 = new List<Rank_info>();

		[ProtoMember(1, DataFormat = DataFormat.Default, Name = "object50")]
		public List<Rank_info> object50
		{
			get { return _object50; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
