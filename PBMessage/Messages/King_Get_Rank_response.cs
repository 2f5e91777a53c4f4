/*
 * Protobuf message returning PBKingRankInfo entries in field 1; an empty list produces no bytes
 * for that field, and reading appends entries in wire order.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "King_Get_Rank_response")]
	[System.Serializable]
	public class King_Get_Rank_response : IExtensible
	{
		private readonly List<PBKingRankInfo> _rank_infos = new List<PBKingRankInfo>();

		[ProtoMember(1, DataFormat = DataFormat.Default, Name = "rank_infos")]
		public List<PBKingRankInfo> rank_infos
		{
			get { return _rank_infos; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
