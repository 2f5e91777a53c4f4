/*
 * Holds the protobuf-net message Guild_Get_Invite_List_response, which has only a repeated list of
 * PBInviteInfo at tag 1.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Guild_Get_Invite_List_response")]
	[System.Serializable]
	public class Guild_Get_Invite_List_response : IExtensible
	{
		/// <summary>
		/// Decoded items are added to this existing list in wire order. An empty list adds no
		/// bytes.
		/// </summary>
		private readonly List<PBInviteInfo> _info = new List<PBInviteInfo>();

		[ProtoMember(1, DataFormat = DataFormat.Default, Name = "info")]
		public List<PBInviteInfo> info
		{
			get { return _info; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
