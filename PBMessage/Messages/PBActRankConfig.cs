/*
 * A protobuf-net message that describes a band of ranks from min to max with a list of PBPair
 * rewards and an id. All integers are required and always written; the reward list may be empty.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "PBActRankConfig")]
	[System.Serializable]
	public class PBActRankConfig : IExtensible
	{
		/// <summary>
		/// Nothing here checks that min is less than or equal to max. A message with min 10 and max
		/// 5 encodes and decodes unchanged.
		/// </summary>
		private int _min;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "min")]
		public int min
		{
			get { return _min; }
			set { _min = value; }
		}

		private int _max;

		[ProtoMember(2, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "max")]
		public int max
		{
			get { return _max; }
			set { _max = value; }
		}

		private readonly List<PBPair> _reward = new List<PBPair>();

		[ProtoMember(3, DataFormat = DataFormat.Default, Name = "reward")]
		public List<PBPair> reward
		{
			get { return _reward; }
		}

		/// <summary>
		/// Tag numbers, not member order, decide the wire layout, so id stays tag 4 even though it
		/// is declared after reward.
		/// </summary>
		private int _id;

		[ProtoMember(4, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "id")]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
