/*
 * Protobuf message pushing a list of integer ids in field 1; each id is written with its own tag,
 * and an empty list writes nothing.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Main_Function_Push_response")]
	[System.Serializable]
	public class Main_Function_Push_response : IExtensible
	{
		private readonly List<int> _ids = new List<int>();

		[ProtoMember(1, DataFormat = DataFormat.TwosComplement, Name = "ids")]
		public List<int> ids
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
