/*
 * Returns a repeated list of PBChatNotRed messages at tag 1.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Chat_Get_Not_Red_response")]
	[System.Serializable]
	public class Chat_Get_Not_Red_response : IExtensible
	{
		/// <summary>
		/// The list is readonly and built up front, so it is empty rather than null when the reply
		/// has no entries. Each element is written as its own length-delimited field.
		/// </summary>
		private readonly List<PBChatNotRed> _chats = new List<PBChatNotRed>();

		[ProtoMember(1, DataFormat = DataFormat.Default, Name = "chats")]
		public List<PBChatNotRed> chats
		{
			get { return _chats; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
