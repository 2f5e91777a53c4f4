/*
 * A protobuf-net result that holds three repeated lists (rewards, PBGuildBattleInfo entries and
 * logo pairs) and a required integer flag. The lists are pre-created and get-only, so decoding
 * adds to them in place.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "PBGuildBattleResult")]
	[System.Serializable]
	public class PBGuildBattleResult : IExtensible
	{
		private readonly List<PBPair> _reward = new List<PBPair>();

		[ProtoMember(1, DataFormat = DataFormat.Default, Name = "reward")]
		public List<PBPair> reward
		{
			get { return _reward; }
		}

		/// <summary>
		/// Each entry is a full PBGuildBattleInfo sub-message, encoded length-prefixed under tag 2.
		/// </summary>
		private readonly List<PBGuildBattleInfo> _info = new List<PBGuildBattleInfo>();

		[ProtoMember(2, DataFormat = DataFormat.Default, Name = "info")]
		public List<PBGuildBattleInfo> info
		{
			get { return _info; }
		}

		private readonly List<PBPair> _logos = new List<PBPair>();

		[ProtoMember(3, DataFormat = DataFormat.Default, Name = "logos")]
		public List<PBPair> logos
		{
			get { return _logos; }
		}

		/// <summary>
		/// This is a plain integer, not a bool, and is always written, even when zero.
		/// </summary>
		private int _is_end;

		[ProtoMember(4, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "is_end")]
		public int is_end
		{
			get { return _is_end; }
			set { _is_end = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
