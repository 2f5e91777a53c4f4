/*
 * Protobuf-net contract wrapping one repeated field, info, a list of PBWarArenaCampInfo messages.
 * Each element is written as its own length-delimited field-1 entry, in list order.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "War_arena_battle_info_response")]
	[System.Serializable]
	public class War_arena_battle_info_response : IExtensible
	{
		private readonly List<PBWarArenaCampInfo> _info = new List<PBWarArenaCampInfo>();

		[ProtoMember(1, DataFormat = DataFormat.Default, Name = "info")]
		public List<PBWarArenaCampInfo> info
		{
			get { return _info; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
