/*
 * Returns skill ids as repeated int field 1. The list has no setter and is never null; each
 * received id is appended, and an empty list writes nothing.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Role_skill_open_response")]
	[System.Serializable]
	public class Role_skill_open_response : IExtensible
	{
		private readonly List<int> _skillId = new List<int>();

		[ProtoMember(1, DataFormat = DataFormat.TwosComplement, Name = "skillId")]
		public List<int> skillId
		{
			get { return _skillId; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
