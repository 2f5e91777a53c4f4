/*
 * Protobuf message returning skill information as PBPair entries; an empty list writes no field-1
 * bytes, and reading appends to the existing getter-only list.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Guild_Get_Skill_Info_response")]
	[System.Serializable]
	public class Guild_Get_Skill_Info_response : IExtensible
	{
		private readonly List<PBPair> _info = new List<PBPair>();

		[ProtoMember(1, DataFormat = DataFormat.Default, Name = "info")]
		public List<PBPair> info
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
