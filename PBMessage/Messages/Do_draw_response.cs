/*
 * Returns a repeated PBPair list, items, at tag 1 and a required int32, mail_items, at tag 2.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Do_draw_response")]
	[System.Serializable]
	public class Do_draw_response : IExtensible
	{
		/// <summary>
		/// items may arrive empty while mail_items is still present, since only the int is
		/// required.
		/// </summary>
		private readonly List<PBPair> _items = new List<PBPair>();

		[ProtoMember(1, DataFormat = DataFormat.Default, Name = "items")]
		public List<PBPair> items
		{
			get { return _items; }
		}

		private int _mail_items;

		[ProtoMember(2, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "mail_items")]
		public int mail_items
		{
			get { return _mail_items; }
			set { _mail_items = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
