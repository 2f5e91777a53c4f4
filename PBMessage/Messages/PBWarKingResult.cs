/*
 * Protobuf-net contract carrying an overall score, then a score and a repeated
 * PBGuildBattleKingInfo list for each of two sides (left in fields 2 and 3, right in fields 4 and
 * 5), and a repeated PBPair reward list in field 6. The three scores are required and always
 * written. Each list is written only when it holds items, as one length-delimited entry per
 * element in list order.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "PBWarKingResult")]
	[System.Serializable]
	public class PBWarKingResult : IExtensible
	{
		private int _score;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "score")]
		public int score
		{
			get { return _score; }
			set { _score = value; }
		}

		private int _leftScore;

		[ProtoMember(2, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "leftScore")]
		public int leftScore
		{
			get { return _leftScore; }
			set { _leftScore = value; }
		}

		/// <summary>
		/// Read-only and created eagerly, so it is never null. An empty list sends nothing, and a
		/// missing field 3 decodes to an empty list.
		/// </summary>
		private readonly List<PBGuildBattleKingInfo> _leftInfo = new List<PBGuildBattleKingInfo>();

		[ProtoMember(3, DataFormat = DataFormat.Default, Name = "leftInfo")]
		public List<PBGuildBattleKingInfo> leftInfo
		{
			get { return _leftInfo; }
		}

		private int _rightScore;

		[ProtoMember(4, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "rightScore")]
		public int rightScore
		{
			get { return _rightScore; }
			set { _rightScore = value; }
		}

		private readonly List<PBGuildBattleKingInfo> _rightInfo = new List<PBGuildBattleKingInfo>();

		[ProtoMember(5, DataFormat = DataFormat.Default, Name = "rightInfo")]
		public List<PBGuildBattleKingInfo> rightInfo
		{
			get { return _rightInfo; }
		}

		private readonly List<PBPair> _reward = new List<PBPair>();

		[ProtoMember(6, DataFormat = DataFormat.Default, Name = "reward")]
		public List<PBPair> reward
		{
			get { return _reward; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
