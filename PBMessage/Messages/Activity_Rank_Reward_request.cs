/*
 * Protobuf request with two required ints, index (field 1) and id (field 2). Both are always
 * written, so an index of 0 is sent explicitly instead of being left out.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Activity_Rank_Reward_request")]
	[System.Serializable]
	public class Activity_Rank_Reward_request : IExtensible
	{
		private int _index;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "index")]
		public int index
		{
			get { return _index; }
			set { _index = value; }
		}

		private int _id;

		[ProtoMember(2, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "id")]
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
