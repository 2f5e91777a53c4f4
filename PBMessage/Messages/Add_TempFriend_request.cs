/*
 * Protobuf request holding a list of long ids in field 1. The list is readonly and has no setter,
 * so callers add ids to it and deserialization fills that same instance.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Add_TempFriend_request")]
	[System.Serializable]
	public class Add_TempFriend_request : IExtensible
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
