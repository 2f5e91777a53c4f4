/*
 * Protobuf request holding a readonly list of long ids in field 1. With no setter, callers add ids
 * to it and deserialization appends into the same list.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Agree_AddFriend_request")]
	[System.Serializable]
	public class Agree_AddFriend_request : IExtensible
	{
		private readonly List<long> _ids = new List<long>();

		[ProtoMember(1, DataFormat = DataFormat.TwosComplement, Name = "ids")]
		public List<long> ids
		{
			get { return _ids; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
