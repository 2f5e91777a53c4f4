/*
 * Protobuf message listing integer ids in field 1; the field is unpacked, so each id gets its own
 * tag, and the list is getter-only and filled in place.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Lost_title_response")]
	[System.Serializable]
	public class Lost_title_response : IExtensible
	{
		private readonly List<int> _id = new List<int>();

		[ProtoMember(1, DataFormat = DataFormat.TwosComplement, Name = "id")]
		public List<int> id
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
