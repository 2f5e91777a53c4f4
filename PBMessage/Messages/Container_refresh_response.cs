/*
 * Returns a required int32 code at tag 1, together with repeated PBEquip entries at tag 2 and
 * repeated PBItem entries at tag 3.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Container_refresh_response")]
	[System.Serializable]
	public class Container_refresh_response : IExtensible
	{
		private int _code;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "code")]
		public int code
		{
			get { return _code; }
			set { _code = value; }
		}

		/// <summary>
		/// Both lists are readonly and never null, so a reply that carries only a code decodes with
		/// both lists empty.
		/// </summary>
		private readonly List<PBEquip> _equip = new List<PBEquip>();

		[ProtoMember(2, DataFormat = DataFormat.Default, Name = "equip")]
		public List<PBEquip> equip
		{
			get { return _equip; }
		}

		private readonly List<PBItem> _item = new List<PBItem>();

		[ProtoMember(3, DataFormat = DataFormat.Default, Name = "item")]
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
