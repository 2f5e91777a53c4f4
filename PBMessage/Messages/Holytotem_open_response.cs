/*
 * Protobuf message returning two PBPair lists, a PBTotemEle list and four optional integer
 * counters. The lists are getter-only and filled in place, while the counters in fields 3, 4, 6
 * and 7 carry DefaultValue(0), so a zero is left off the wire.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Holytotem_open_response")]
	[System.Serializable]
	public class Holytotem_open_response : IExtensible
	{
		private readonly List<PBPair> _gold_star = new List<PBPair>();

		[ProtoMember(1, DataFormat = DataFormat.Default, Name = "gold_star")]
		public List<PBPair> gold_star
		{
			get { return _gold_star; }
		}

		private readonly List<PBPair> _exp_star = new List<PBPair>();

		[ProtoMember(2, DataFormat = DataFormat.Default, Name = "exp_star")]
		public List<PBPair> exp_star
		{
			get { return _exp_star; }
		}

		/// <summary>
		/// Optional with default 0: a value of 0 is not written, and an absent field reads back as
		/// 0 from the initializer, so zero and missing look the same to a reader.
		/// </summary>
		private int _gold_times = 0;

		[System.ComponentModel.DefaultValue(0)]
		[ProtoMember(3, IsRequired = false, DataFormat = DataFormat.TwosComplement, Name = "gold_times")]
		public int gold_times
		{
			get { return _gold_times; }
			set { _gold_times = value; }
		}

		private int _exp_times = 0;

		[System.ComponentModel.DefaultValue(0)]
		[ProtoMember(4, IsRequired = false, DataFormat = DataFormat.TwosComplement, Name = "exp_times")]
		public int exp_times
		{
			get { return _exp_times; }
			set { _exp_times = value; }
		}

		/// <summary>
		/// Field 5 is repeated and unpacked, so each PBTotemEle is written as its own
		/// length-delimited entry.
		/// </summary>
		private readonly List<PBTotemEle> _totem_element = new List<PBTotemEle>();

		[ProtoMember(5, DataFormat = DataFormat.Default, Name = "totem_element")]
		public List<PBTotemEle> totem_element
		{
			get { return _totem_element; }
		}

		private int _gold_buy_times = 0;

		[System.ComponentModel.DefaultValue(0)]
		[ProtoMember(6, IsRequired = false, DataFormat = DataFormat.TwosComplement, Name = "gold_buy_times")]
		public int gold_buy_times
		{
			get { return _gold_buy_times; }
			set { _gold_buy_times = value; }
		}

		/// <summary>
		/// Like the other counters, a zero here is omitted; a value of 2 encodes as tag byte 0x38
		/// followed by value byte 0x02.
		/// </summary>
		private int _exp_buy_times = 0;

		[System.ComponentModel.DefaultValue(0)]
		[ProtoMember(7, IsRequired = false, DataFormat = DataFormat.TwosComplement, Name = "exp_buy_times")]
		public int exp_buy_times
		{
			get { return _exp_buy_times; }
			set { _exp_buy_times = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
