/*
 * Mixes scalar and repeated fields. id (field 1) and equip_area (field 3) are required ints that
 * are always written. lock_attr (field 2) is an optional repeated int list with no setter.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Equip_xilian_request")]
	[System.Serializable]
	public class Equip_xilian_request : IExtensible
	{
		private int _id;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "id")]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}

		private readonly List<int> _lock_attr = new List<int>();

		/// <summary>
		/// Not required: an empty lock_attr writes nothing, and each element that is present is
		/// sent unpacked, with its own tag.
		/// </summary>
		[ProtoMember(2, DataFormat = DataFormat.TwosComplement, Name = "lock_attr")]
		public List<int> lock_attr
		{
			get { return _lock_attr; }
		}


		private int _equip_area;

		[ProtoMember(3, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "equip_area")]
		public int equip_area
		{
			get { return _equip_area; }
			set { _equip_area = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
