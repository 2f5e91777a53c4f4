/*
 * Protobuf-net contract combining a repeated int list today_zodiac, five required ints in fields 2
 * to 6, a repeated PBPair list buff, and an optional single PBPair quickly_go. The required ints
 * are always written. The lists write one entry per element and nothing when empty, and quickly_go
 * is left out while null. Decoding fills the two lists in place and leaves quickly_go null when
 * field 8 is absent.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Zodiac_open_response")]
	[System.Serializable]
	public class Zodiac_open_response : IExtensible
	{
		/// <summary>
		/// today_zodiac is unpacked, so holding [2, 4, 6] it is written as three separate field-1
		/// varints.
		/// </summary>
		private readonly List<int> _today_zodiac = new List<int>();

		[ProtoMember(1, DataFormat = DataFormat.TwosComplement, Name = "today_zodiac")]
		public List<int> today_zodiac
		{
			get { return _today_zodiac; }
		}

		private int _today_score;

		[ProtoMember(2, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "today_score")]
		public int today_score
		{
			get { return _today_score; }
			set { _today_score = value; }
		}

		private int _now_zodiac;

		[ProtoMember(3, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "now_zodiac")]
		public int now_zodiac
		{
			get { return _now_zodiac; }
			set { _now_zodiac = value; }
		}

		private int _now_zodiac_info;

		[ProtoMember(4, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "now_zodiac_info")]
		public int now_zodiac_info
		{
			get { return _now_zodiac_info; }
			set { _now_zodiac_info = value; }
		}

		private int _life;

		[ProtoMember(5, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "life")]
		public int life
		{
			get { return _life; }
			set { _life = value; }
		}

		private int _today_stars;

		[ProtoMember(6, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "today_stars")]
		public int today_stars
		{
			get { return _today_stars; }
			set { _today_stars = value; }
		}

		private readonly List<PBPair> _buff = new List<PBPair>();

		[ProtoMember(7, DataFormat = DataFormat.Default, Name = "buff")]
		public List<PBPair> buff
		{
			get { return _buff; }
		}

		/// <summary>
		/// quickly_go is a single optional message, unlike the buff list. Readers must null-check
		/// it, because absence is its default.
		/// </summary>
		private PBPair _quickly_go = null;

		[System.ComponentModel.DefaultValue(null)]
		[ProtoMember(8, IsRequired = false, DataFormat = DataFormat.Default, Name = "quickly_go")]
		public PBPair quickly_go
		{
			get { return _quickly_go; }
			set { _quickly_go = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
