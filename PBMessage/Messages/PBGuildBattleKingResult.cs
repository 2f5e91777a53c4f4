/*
 * A protobuf-net result that lays out two sides symmetrically. Each side has a required logo
 * integer, a required score integer and a repeated list of PBGuildBattleKingInfo entries, and a
 * shared PBPair reward list comes first. The left side uses tags 2 to 4 and the right side tags 5
 * to 7.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "PBGuildBattleKingResult")]
	[System.Serializable]
	public class PBGuildBattleKingResult : IExtensible
	{
		/// <summary>
		/// This is a single reward list for the whole message, not split per side.
		/// </summary>
		private readonly List<PBPair> _reward = new List<PBPair>();

		[ProtoMember(1, DataFormat = DataFormat.Default, Name = "reward")]
		public List<PBPair> reward
		{
			get { return _reward; }
		}

		/// <summary>
		/// Required logo and score integers are written even at zero, so both sides always have
		/// explicit values.
		/// </summary>
		private int _leftLogo;

		[ProtoMember(2, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "leftLogo")]
		public int leftLogo
		{
			get { return _leftLogo; }
			set { _leftLogo = value; }
		}

		private int _leftScore;

		[ProtoMember(3, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "leftScore")]
		public int leftScore
		{
			get { return _leftScore; }
			set { _leftScore = value; }
		}

		/// <summary>
		/// The left and right lists are decoded separately into their own pre-built instances.
		/// Nothing here requires them to be the same length.
		/// </summary>
		private readonly List<PBGuildBattleKingInfo> _leftInfo = new List<PBGuildBattleKingInfo>();

		[ProtoMember(4, DataFormat = DataFormat.Default, Name = "leftInfo")]
		public List<PBGuildBattleKingInfo> leftInfo
		{
			get { return _leftInfo; }
		}

		/// <summary>
		/// The right side mirrors tags 2 to 4, shifted by three: logo at tag 5, score at 6 and info
		/// at 7.
		/// </summary>
		private int _rightLogo;

		[ProtoMember(5, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "rightLogo")]
		public int rightLogo
		{
			get { return _rightLogo; }
			set { _rightLogo = value; }
		}

		private int _rightScore;

		[ProtoMember(6, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "rightScore")]
		public int rightScore
		{
			get { return _rightScore; }
			set { _rightScore = value; }
		}

		private readonly List<PBGuildBattleKingInfo> _rightInfo = new List<PBGuildBattleKingInfo>();

		[ProtoMember(7, DataFormat = DataFormat.Default, Name = "rightInfo")]
		public List<PBGuildBattleKingInfo> rightInfo
		{
			get { return _rightInfo; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
