/*
 * Protobuf-net contract wrapping a single repeated field 1, info, of PBGetFlagInfo messages. The
 * list starts empty and is never replaced, and an empty list puts nothing on the wire.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "War_arena_get_flag_info_response")]
	[System.Serializable]
	public class War_arena_get_flag_info_response : IExtensible
	{
		private readonly List<PBGetFlagInfo> _info = new List<PBGetFlagInfo>();

		[ProtoMember(1, DataFormat = DataFormat.Default, Name = "info")]
		public List<PBGetFlagInfo> info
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
