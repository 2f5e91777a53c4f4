/*
 * Returns the repeated PBPair list propertys as field 1. The list is readonly and never null;
 * received pairs are appended, and an empty list writes nothing.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Role_Elemental_train_response")]
	[System.Serializable]
	public class Role_Elemental_train_response : IExtensible
	{
		private readonly List<PBPair> _propertys = new List<PBPair>();

		[ProtoMember(1, DataFormat = DataFormat.Default, Name = "propertys")]
		public List<PBPair> propertys
		{
			get { return _propertys; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
