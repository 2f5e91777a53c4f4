/*
 * Protobuf-net message with thirteen fields: eight IsRequired scalars and five repeated lists.
 * They are numbered 1 to 13 and written in number order, so the scalars score, buyed_battle_num
 * and my_top_rank follow the lists they are numbered after. The required int fields are written
 * even when zero. Unknown fields are kept in the extension object and written back out.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "arena_open_response")]
	[System.Serializable]
	public class arena_open_response : IExtensible
	{
		/// <summary>
		/// TwosComplement means a plain varint: a ranking from 0 to 127 takes one byte, while a
		/// negative one is sign-extended and takes ten.
		/// </summary>
		private int _my_ranking;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "my_ranking")]
		public int my_ranking
		{
			get { return _my_ranking; }
			set { _my_ranking = value; }
		}

		private int _badge_num;

		[ProtoMember(2, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "badge_num")]
		public int badge_num
		{
			get { return _badge_num; }
			set { _badge_num = value; }
		}

		private int _refresh_num;

		[ProtoMember(3, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "refresh_num")]
		public int refresh_num
		{
			get { return _refresh_num; }
			set { _refresh_num = value; }
		}

		/// <summary>
		/// sign is field 4, encoded as a length-prefixed UTF-8 string.
		/// </summary>
		private string _sign;

		[ProtoMember(4, IsRequired = true, DataFormat = DataFormat.Default, Name = "sign")]
		public string sign
		{
			get { return _sign; }
			set { _sign = value; }
		}

		private int _battle_num;

		[ProtoMember(5, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "battle_num")]
		public int battle_num
		{
			get { return _battle_num; }
			set { _battle_num = value; }
		}

		/// <summary>
		/// Repeated int fields here are not marked packed, so each entry goes out as its own
		/// field-6 varint record. An empty list writes nothing.
		/// </summary>
		private readonly List<int> _can_worship = new List<int>();

		[ProtoMember(6, DataFormat = DataFormat.TwosComplement, Name = "can_worship")]
		public List<int> can_worship
		{
			get { return _can_worship; }
		}

		/// <summary>
		/// object10 and object4 both hold Rank_info entries, under fields 7 and 8. Each entry is a
		/// separate length-delimited sub-message.
		/// </summary>
		private readonly List<Rank_info> _object10 = new List<Rank_info>();

		[ProtoMember(7, DataFormat = DataFormat.Default, Name = "object10")]
		public List<Rank_info> object10
		{
			get { return _object10; }
		}

		private readonly List<Rank_info> _object4 = new List<Rank_info>();

		[ProtoMember(8, DataFormat = DataFormat.Default, Name = "object4")]
		public List<Rank_info> object4
		{
			get { return _object4; }
		}

		private int _score;

		[ProtoMember(9, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "score")]
		public int score
		{
			get { return _score; }
			set { _score = value; }
		}

		/// <summary>
		/// got_score and got_top_reward use the same unpacked layout as can_worship, under fields
		/// 10 and 11.
		/// </summary>
		private readonly List<int> _got_score = new List<int>();

		[ProtoMember(10, DataFormat = DataFormat.TwosComplement, Name = "got_score")]
		public List<int> got_score
		{
			get { return _got_score; }
		}

		private readonly List<int> _got_top_reward = new List<int>();

		[ProtoMember(11, DataFormat = DataFormat.TwosComplement, Name = "got_top_reward")]
		public List<int> got_top_reward
		{
			get { return _got_top_reward; }
		}

		private int _buyed_battle_num;

		[ProtoMember(12, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "buyed_battle_num")]
		public int buyed_battle_num
		{
			get { return _buyed_battle_num; }
			set { _buyed_battle_num = value; }
		}

		private int _my_top_rank;

		[ProtoMember(13, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "my_top_rank")]
		public int my_top_rank
		{
			get { return _my_top_rank; }
			set { _my_top_rank = value; }
		}

		/// <summary>
		/// Holds the raw bytes of field numbers this class does not declare. It is created on
		/// demand when GetExtensionObject is called with createIfMissing set.
		/// </summary>
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
