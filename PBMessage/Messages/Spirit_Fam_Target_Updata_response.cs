/*
 * Sends updated targets as a repeated PBSFamTarget list under tag 1. The list is created with the
 * object, so it is never null, and an empty list writes nothing.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Spirit_Fam_Target_Updata_response")]
	[System.Serializable]
	public class Spirit_Fam_Target_Updata_response : IExtensible
	{
		private readonly List<PBSFamTarget> _target = new List<PBSFamTarget>();

		[ProtoMember(1, DataFormat = DataFormat.Default, Name = "target")]
		public List<PBSFamTarget> target
		{
			get { return _target; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
