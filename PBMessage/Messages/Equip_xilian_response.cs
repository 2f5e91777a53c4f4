/*
 * Returns a repeated list of PBPair messages as field 1. The list is readonly and never null, and
 * it stays empty when no pairs arrive.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Equip_xilian_response")]
	[System.Serializable]
	public class Equip_xilian_response : IExtensible
	{
		private readonly List<PBPair> _attr = new List<PBPair>();

		[ProtoMember(1, DataFormat = DataFormat.Default, Name = "attr")]
		public List<PBPair> attr
		{
			get { return _attr; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
