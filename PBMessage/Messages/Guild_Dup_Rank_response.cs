/*
 * Carries the protobuf-net message Guild_Dup_Rank_response, which holds only a repeated list of
 * PBGuildDupRank at tag 1.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Guild_Dup_Rank_response")]
	[System.Serializable]
	public class Guild_Dup_Rank_response : IExtensible
	{
		/// <summary>
		/// Decoded entries are appended in the order they arrive on the wire. An empty list writes
		/// no bytes.
		/// </summary>
		private readonly List<PBGuildDupRank> _ranks = new List<PBGuildDupRank>();

		[ProtoMember(1, DataFormat = DataFormat.Default, Name = "ranks")]
		public List<PBGuildDupRank> ranks
		{
			get { return _ranks; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
