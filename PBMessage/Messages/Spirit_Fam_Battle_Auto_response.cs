/*
 * Returns a list of PBTotemSweep entries and has no other fields.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Spirit_Fam_Battle_Auto_response")]
	[System.Serializable]
	public class Spirit_Fam_Battle_Auto_response : IExtensible
	{
		/// <summary>
		/// Bound to tag 2, not 1, so the peer has to use tag 2 for this field. The list is never
		/// null and is empty when nothing was read.
		/// </summary>
		private readonly List<PBTotemSweep> _reward = new List<PBTotemSweep>();

		[ProtoMember(2, DataFormat = DataFormat.Default, Name = "reward")]
		public List<PBTotemSweep> reward
		{
			get { return _reward; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
