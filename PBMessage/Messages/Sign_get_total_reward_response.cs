/*
 * Returns the next total reward as one required integer under tag 1, which is written even when it
 * is 0, the same tag and type that the sign-in state messages use for this field.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Sign_get_total_reward_response")]
	[System.Serializable]
	public class Sign_get_total_reward_response : IExtensible
	{
		private int _next_total_reward;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "next_total_reward")]
		public int next_total_reward
		{
			get { return _next_total_reward; }
			set { _next_total_reward = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
