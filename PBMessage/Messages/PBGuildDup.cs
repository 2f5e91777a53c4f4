/*
 * A protobuf-net message that combines a list of PBGuildDupItem rows, a PBPair reward list, two
 * optional integers (money and exp) and a required integer flag, is_last.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "PBGuildDup")]
	[System.Serializable]
	public class PBGuildDup : IExtensible
	{
		/// <summary>
		/// The rows keep the order in which they arrived on the wire; no sorting happens here.
		/// </summary>
		private readonly List<PBGuildDupItem> _items = new List<PBGuildDupItem>();

		[ProtoMember(1, DataFormat = DataFormat.Default, Name = "items")]
		public List<PBGuildDupItem> items
		{
			get { return _items; }
		}

		private readonly List<PBPair> _rewards = new List<PBPair>();

		[ProtoMember(2, DataFormat = DataFormat.Default, Name = "rewards")]
		public List<PBPair> rewards
		{
			get { return _rewards; }
		}

		/// <summary>
		/// money and exp default to 0 and are omitted when zero, so an absent tag decodes to 0.
		/// </summary>
		private int _money = 0;

		[System.ComponentModel.DefaultValue(0)]
		[ProtoMember(3, IsRequired = false, DataFormat = DataFormat.TwosComplement, Name = "money")]
		public int money
		{
			get { return _money; }
			set { _money = value; }
		}

		private int _exp = 0;

		[System.ComponentModel.DefaultValue(0)]
		[ProtoMember(4, IsRequired = false, DataFormat = DataFormat.TwosComplement, Name = "exp")]
		public int exp
		{
			get { return _exp; }
			set { _exp = value; }
		}

		/// <summary>
		/// Unlike money and exp, this is required and always written, so a value of 0 is still sent
		/// explicitly.
		/// </summary>
		private int _is_last;

		[ProtoMember(5, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "is_last")]
		public int is_last
		{
			get { return _is_last; }
			set { _is_last = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
