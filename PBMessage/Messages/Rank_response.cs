/*
 * Protobuf-net response holding a repeated Rank_info list in field 1, followed by six optional
 * fields: my_rank, best_ele, best_ele_lv, best_ele_fb and my_score as ints, and guild_boss_name as
 * a string. None of them is required. A message that carries only the list decodes with every
 * optional field at its initializer value of 0 or the empty string.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Rank_response")]
	[System.Serializable]
	public class Rank_response : IExtensible
	{
		private readonly List<Rank_info> _info = new List<Rank_info>();

		[ProtoMember(1, DataFormat = DataFormat.Default, Name = "info")]
		public List<Rank_info> info
		{
			get { return _info; }
		}

		/// <summary>
		/// Because 0 equals the DefaultValue, a my_rank of 0 is not serialized, and the reader
		/// cannot tell it apart from an absent field.
		/// </summary>
		private int _my_rank = 0;

		[System.ComponentModel.DefaultValue(0)]
		[ProtoMember(2, IsRequired = false, DataFormat = DataFormat.TwosComplement, Name = "my_rank")]
		public int my_rank
		{
			get { return _my_rank; }
			set { _my_rank = value; }
		}

		private int _best_ele = 0;

		[System.ComponentModel.DefaultValue(0)]
		[ProtoMember(3, IsRequired = false, DataFormat = DataFormat.TwosComplement, Name = "best_ele")]
		public int best_ele
		{
			get { return _best_ele; }
			set { _best_ele = value; }
		}

		private int _best_ele_lv = 0;

		[System.ComponentModel.DefaultValue(0)]
		[ProtoMember(4, IsRequired = false, DataFormat = DataFormat.TwosComplement, Name = "best_ele_lv")]
		public int best_ele_lv
		{
			get { return _best_ele_lv; }
			set { _best_ele_lv = value; }
		}

		private int _best_ele_fb = 0;

		[System.ComponentModel.DefaultValue(0)]
		[ProtoMember(5, IsRequired = false, DataFormat = DataFormat.TwosComplement, Name = "best_ele_fb")]
		public int best_ele_fb
		{
			get { return _best_ele_fb; }
			set { _best_ele_fb = value; }
		}

		/// <summary>
		/// Initialized to the empty string to agree with DefaultValue(""), so an omitted name
		/// decodes to the same empty string the sender skipped.
		/// </summary>
		private string _guild_boss_name = "";

		[System.ComponentModel.DefaultValue("")]
		[ProtoMember(6, IsRequired = false, DataFormat = DataFormat.Default, Name = "guild_boss_name")]
		public string guild_boss_name
		{
			get { return _guild_boss_name; }
			set { _guild_boss_name = value; }
		}

		private int _my_score = 0;

		[System.ComponentModel.DefaultValue(0)]
		[ProtoMember(7, IsRequired = false, DataFormat = DataFormat.TwosComplement, Name = "my_score")]
		public int my_score
		{
			get { return _my_score; }
			set { _my_score = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
