/*
 * Protobuf-net response whose single member is a repeated PBReborn list in field 1. The list is
 * created with the object and filled by appending one decoded element for each occurrence of field
 * 1.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Reborn_Do_response")]
	[System.Serializable]
	public class Reborn_Do_response : IExtensible
	{
		private readonly List<PBReborn> _reborn = new List<PBReborn>();

		[ProtoMember(1, DataFormat = DataFormat.Default, Name = "reborn")]
		public List<PBReborn> reborn
		{
			get { return _reborn; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
