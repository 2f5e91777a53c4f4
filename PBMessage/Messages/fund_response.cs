/*
 * Protobuf-net message of six fields. The required ints fund_id, price, boughtGot and state sit in
 * fields 1, 2, 3 and 6. It also carries a reward list of PBPair entries in field 4 and a
 * has_got_reward list of ints in field 5. Fields are written in number order, so state follows
 * both lists.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "fund_response")]
	[System.Serializable]
	public class fund_response : IExtensible
	{
		private int _fund_id;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "fund_id")]
		public int fund_id
		{
			get { return _fund_id; }
			set { _fund_id = value; }
		}

		private int _price;

		[ProtoMember(2, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "price")]
		public int price
		{
			get { return _price; }
			set { _price = value; }
		}

		private int _boughtGot;

		[ProtoMember(3, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "boughtGot")]
		public int boughtGot
		{
			get { return _boughtGot; }
			set { _boughtGot = value; }
		}

		/// <summary>
		/// Each reward pair becomes its own length-delimited record. Reading appends to this
		/// readonly list.
		/// </summary>
		private readonly List<PBPair> _reward = new List<PBPair>();

		[ProtoMember(4, DataFormat = DataFormat.Default, Name = "reward")]
		public List<PBPair> reward
		{
			get { return _reward; }
		}

		/// <summary>
		/// The list is not packed, so every int is a separate field-5 varint record.
		/// </summary>
		private readonly List<int> _has_got_reward = new List<int>();

		[ProtoMember(5, DataFormat = DataFormat.TwosComplement, Name = "has_got_reward")]
		public List<int> has_got_reward
		{
			get { return _has_got_reward; }
		}

		private int _state;

		[ProtoMember(6, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "state")]
		public int state
		{
			get { return _state; }
			set { _state = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
