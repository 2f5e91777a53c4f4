/*
 * A protobuf-net message with three required integers (type, action, discount) and two repeated
 * integer lists, discount_strat and discount_end. The required values are always written; the
 * lists may be empty.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "PBDiscount")]
	[System.Serializable]
	public class PBDiscount : IExtensible
	{
		private int _type;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "type")]
		public int type
		{
			get { return _type; }
			set { _type = value; }
		}

		private int _action;

		[ProtoMember(2, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "action")]
		public int action
		{
			get { return _action; }
			set { _action = value; }
		}

		/// <summary>
		/// This is a raw integer; nothing here scales it or limits its range.
		/// </summary>
		private int _discount;

		[ProtoMember(3, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "discount")]
		public int discount
		{
			get { return _discount; }
			set { _discount = value; }
		}

		/// <summary>
		/// discount_strat and discount_end are separate repeated fields. No code pairs them by
		/// index, so their lengths may differ after decoding.
		/// </summary>
		private readonly List<int> _discount_strat = new List<int>();

		[ProtoMember(4, DataFormat = DataFormat.TwosComplement, Name = "discount_strat")]
		public List<int> discount_strat
		{
			get { return _discount_strat; }
		}

		/// <summary>
		/// Tag 5 list, decoded by appending into this pre-created instance.
		/// </summary>
		private readonly List<int> _discount_end = new List<int>();

		[ProtoMember(5, DataFormat = DataFormat.TwosComplement, Name = "discount_end")]
		public List<int> discount_end
		{
			get { return _discount_end; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
