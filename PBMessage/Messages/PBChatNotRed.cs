/*
 * A protobuf-net message that groups a required 64-bit role_id with a repeated list of nested
 * Chat_Send_response messages.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "PBChatNotRed")]
	[System.Serializable]
	public class PBChatNotRed : IExtensible
	{
		private long _role_id;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "role_id")]
		public long role_id
		{
			get { return _role_id; }
			set { _role_id = value; }
		}

		/// <summary>
		/// Each entry is encoded as its own length-prefixed Chat_Send_response sub-message under
		/// tag 2. Decoding appends to this pre-built list.
		/// </summary>
		private readonly List<Chat_Send_response> _infos = new List<Chat_Send_response>();

		[ProtoMember(2, DataFormat = DataFormat.Default, Name = "infos")]
		public List<Chat_Send_response> infos
		{
			get { return _infos; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
