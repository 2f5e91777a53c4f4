/*
 * Protobuf-net contract wrapping a single repeated field 1, info, of PBPair64 messages. Entries
 * are encoded one per tag in list order and appended back in that order when decoded.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "War_arena_get_flag_update_response")]
	[System.Serializable]
	public class War_arena_get_flag_update_response : IExtensible
	{
		private readonly List<PBPair64> _info = new List<PBPair64>();

		[ProtoMember(1, DataFormat = DataFormat.Default, Name = "info")]
		public List<PBPair64> info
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
