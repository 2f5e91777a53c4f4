/*
 * Protobuf message that pairs a required int type (field 1) with a list of rank entries (field 2);
 * it is the element type of Activity_Rank_Sava.items. A type of 0 is still written because the
 * field is required.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Activity_Rank_Item_Sava")]
	[System.Serializable]
	public class Activity_Rank_Item_Sava : IExtensible
	{
		private int _type;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "type")]
		public int type
		{
			get { return _type; }
			set { _type = value; }
		}

		private List<PBActRank> _ranks = new List<PBActRank>();

		[ProtoMember(2, DataFormat = DataFormat.Default, Name = "ranks")]
		public List<PBActRank> ranks
		{
			get { return _ranks; }
			set { _ranks = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
