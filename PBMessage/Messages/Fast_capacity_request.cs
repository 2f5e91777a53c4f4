/*
 * A request message with required integers type (tag 1) and id (tag 2). The tag order is the
 * reverse of Ele_gift_reward_request, so the two messages encode the same values differently.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Fast_capacity_request")]
	[System.Serializable]
	public class Fast_capacity_request : IExtensible
	{
		private int _type;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "type")]
		public int type
		{
			get { return _type; }
			set { _type = value; }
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
