/*
 * Combines a repeated list of PBPair messages, item (field 1), with a required int, type (field
 * 2).
 */
using System.Collections.Generic;
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Push_Item_Add_Response")]
	[System.Serializable]
	public class Push_Item_Add_Response : IExtensible
	{
		private readonly List<PBPair> _item = new List<PBPair>();

		/// <summary>
		/// Optional and repeated: an empty list writes nothing, while type is always written, even
		/// as zero.
		/// </summary>
		[ProtoMember(1, DataFormat = DataFormat.Default, Name = "item")]
		public List<PBPair> item
		{
			get { return _item; }
		}


		private int _type;

		[ProtoMember(2, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "type")]
		public int type
		{
			get { return _type; }
			set { _type = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
