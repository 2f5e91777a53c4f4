/*
 * Defines a protobuf-net message with two required varint integers, hurt and is_reward. Unknown
 * fields are kept in the extension object.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "PBPvpDupResult")]
	[System.Serializable]
	public class PBPvpDupResult : IExtensible
	{
		private int _hurt;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "hurt")]
		public int hurt
		{
			get { return _hurt; }
			set { _hurt = value; }
		}

		private int _is_reward;

		/// <summary>
		/// is_reward is carried as an int, not a bool, and because it is required, a zero is still
		/// written.
		/// </summary>
		[ProtoMember(2, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "is_reward")]
		public int is_reward
		{
			get { return _is_reward; }
			set { _is_reward = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
