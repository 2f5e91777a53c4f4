/*
 * Protobuf message returning eleven fields: nine required integers and two lists, rewards of plain
 * ints and rank_infos of PBKingRankInfo entries. Each integer field is required, so it is written
 * even when zero, and both lists are getter-only and filled in place during reading.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "King_Get_Info_response")]
	[System.Serializable]
	public class King_Get_Info_response : IExtensible
	{
		private int _score;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "score")]
		public int score
		{
			get { return _score; }
			set { _score = value; }
		}

		private int _army_rank;

		[ProtoMember(2, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "army_rank")]
		public int army_rank
		{
			get { return _army_rank; }
			set { _army_rank = value; }
		}

		private int _king_money;

		[ProtoMember(3, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "king_money")]
		public int king_money
		{
			get { return _king_money; }
			set { _king_money = value; }
		}

		private int _today_king_money;

		[ProtoMember(4, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "today_king_money")]
		public int today_king_money
		{
			get { return _today_king_money; }
			set { _today_king_money = value; }
		}

		private int _max_army_rank;

		[ProtoMember(5, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "max_army_rank")]
		public int max_army_rank
		{
			get { return _max_army_rank; }
			set { _max_army_rank = value; }
		}

		/// <summary>
		/// Unpacked repeated int: each element carries its own tag, so rewards {1, 2, 3} encode as
		/// 0x30 0x01 0x30 0x02 0x30 0x03.
		/// </summary>
		private readonly List<int> _rewards = new List<int>();

		[ProtoMember(6, DataFormat = DataFormat.TwosComplement, Name = "rewards")]
		public List<int> rewards
		{
			get { return _rewards; }
		}

		private int _my_rank;

		[ProtoMember(7, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "my_rank")]
		public int my_rank
		{
			get { return _my_rank; }
			set { _my_rank = value; }
		}

		/// <summary>
		/// Entries read from field 8 are appended here in wire order.
		/// </summary>
		private readonly List<PBKingRankInfo> _rank_infos = new List<PBKingRankInfo>();

		[ProtoMember(8, DataFormat = DataFormat.Default, Name = "rank_infos")]
		public List<PBKingRankInfo> rank_infos
		{
			get { return _rank_infos; }
		}

		private int _status;

		[ProtoMember(9, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "status")]
		public int status
		{
			get { return _status; }
			set { _status = value; }
		}

		private int _isOpen;

		/// <summary>
		/// isOpen is an int, not a bool, so any integer value is carried; because the field is
		/// required, a 0 is still written.
		/// </summary>
		[ProtoMember(10, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "isOpen")]
		public int isOpen
		{
			get { return _isOpen; }
			set { _isOpen = value; }
		}

		private int _time;

		/// <summary>
		/// Held as a 32-bit int, so its range runs from int.MinValue to int.MaxValue; negative
		/// values encode as ten varint bytes.
		/// </summary>
		[ProtoMember(11, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "time")]
		public int time
		{
			get { return _time; }
			set { _time = value; }
		}

		/// <summary>
		/// Fields with tags outside 1 to 11 are stored here and written back on output.
		/// </summary>
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
