/*
 * Groups a list of PBEquip entries at tag 1 and a list of PBItem entries at tag 2. Both lists are
 * created up front and are never null. Either may be empty, in which case nothing is written for
 * it.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "PBMailItemSave")]
	[System.Serializable]
	public class PBMailItemSave : IExtensible
	{
		private readonly List<PBEquip> _equip = new List<PBEquip>();

		[ProtoMember(1, DataFormat = DataFormat.Default, Name = "equip")]
		public List<PBEquip> equip
		{
			get { return _equip; }
		}

		private readonly List<PBItem> _item = new List<PBItem>();

		[ProtoMember(2, DataFormat = DataFormat.Default, Name = "item")]
		public List<PBItem> item
		{
			get { return _item; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
