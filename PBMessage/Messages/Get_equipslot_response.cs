/*
 * Returns a repeated list of PBEquipSlot sub-messages as field 1. The list is created up front
 * with no setter, so deserialization appends slots and the list is empty, not null, when none
 * arrive.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Get_equipslot_response")]
	[Serializable]
	public class Get_equipslot_response : IExtensible
	{
		private readonly List<PBEquipSlot> _equipSlot = new List<PBEquipSlot>();

		[ProtoMember(1, DataFormat = DataFormat.Default, Name = "equipSlot")]
		public List<PBEquipSlot> equipSlot
		{
			get { return _equipSlot; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
