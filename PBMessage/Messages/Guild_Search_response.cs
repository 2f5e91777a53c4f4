/*
 * Protobuf message returning guild search hits as PBGuildSimpleInfo entries; the list is created
 * with the object, so info is never null, and reading appends to it.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Guild_Search_response")]
	[System.Serializable]
	public class Guild_Search_response : IExtensible
	{
		private readonly List<PBGuildSimpleInfo> _info = new List<PBGuildSimpleInfo>();

		[ProtoMember(1, DataFormat = DataFormat.Default, Name = "info")]
		public List<PBGuildSimpleInfo> info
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
