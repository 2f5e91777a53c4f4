/*
 * Protobuf message returning PBGuildHopeInfo records; each element is written as its own field-1
 * entry, and deserialization appends them into the getter-only info list.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Guild_Hope_Record_response")]
	[System.Serializable]
	public class Guild_Hope_Record_response : IExtensible
	{
		private readonly List<PBGuildHopeInfo> _info = new List<PBGuildHopeInfo>();

		[ProtoMember(1, DataFormat = DataFormat.Default, Name = "info")]
		public List<PBGuildHopeInfo> info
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
