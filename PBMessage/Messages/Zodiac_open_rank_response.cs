/*
 * Protobuf-net contract with a required int my_rank in field 1 and a repeated list, rankInfo, of
 * PBZodiacRank messages in field 2.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Zodiac_open_rank_response")]
	[System.Serializable]
	public class Zodiac_open_rank_response : IExtensible
	{
		private int _my_rank;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "my_rank")]
		public int my_rank
		{
			get { return _my_rank; }
			set { _my_rank = value; }
		}

		/// <summary>
		/// rankInfo keeps entries in the order they arrive, because decoding appends them one by
		/// one. Any ordering therefore comes from the sender.
		/// </summary>
		private readonly List<PBZodiacRank> _rankInfo = new List<PBZodiacRank>();

		[ProtoMember(2, DataFormat = DataFormat.Default, Name = "rankInfo")]
		public List<PBZodiacRank> rankInfo
		{
			get { return _rankInfo; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
