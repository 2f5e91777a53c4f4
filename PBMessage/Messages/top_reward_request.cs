/*
 * Protobuf-net request with one required int, top_reward_id, in field 1 as a plain varint. A
 * negative id is sign-extended and costs ten bytes.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "top_reward_request")]
	[System.Serializable]
	public class top_reward_request : IExtensible
	{
		private int _top_reward_id;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "top_reward_id")]
		public int top_reward_id
		{
			get { return _top_reward_id; }
			set { _top_reward_id = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
