/*
 * A request message with two integers, id under tag 1 and type under tag 2. Both are marked
 * required, so protobuf-net writes them even when they are zero.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Ele_gift_reward_request")]
	[System.Serializable]
	public class Ele_gift_reward_request : IExtensible
	{
		private int _id;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "id")]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}

		private int _type;

		[ProtoMember(2, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "type")]
		public int type
		{
			get { return _type; }
			set { _type = value; }
		}

		/// <summary>
		/// Holds fields read from the wire that this contract does not declare, so they are written
		/// back out when the object is serialized again.
		/// </summary>
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
