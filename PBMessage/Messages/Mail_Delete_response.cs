/*
 * Protobuf message listing string ids in field 1; each id is a separate length-prefixed UTF-8
 * entry, appended to the getter-only list on read.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Mail_Delete_response")]
	[System.Serializable]
	public class Mail_Delete_response : IExtensible
	{
		private readonly List<string> _id = new List<string>();

		[ProtoMember(1, DataFormat = DataFormat.Default, Name = "id")]
		public List<string> id
		{
			get { return _id; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
