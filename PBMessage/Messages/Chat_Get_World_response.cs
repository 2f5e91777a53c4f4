/*
 * Nests whole Chat_Send_response messages as repeated tag 1, so one reply carries many entries,
 * each with the fields that class declares.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Chat_Get_World_response")]
	[System.Serializable]
	public class Chat_Get_World_response : IExtensible
	{
		/// <summary>
		/// Decoded entries are appended to this list. Merging into an existing instance therefore
		/// adds to the earlier entries instead of replacing them.
		/// </summary>
		private readonly List<Chat_Send_response> _chats = new List<Chat_Send_response>();

		[ProtoMember(1, DataFormat = DataFormat.Default, Name = "chats")]
		public List<Chat_Send_response> chats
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
