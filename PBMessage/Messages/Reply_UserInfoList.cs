/*
 * Protobuf-net reply whose only member is a repeated UserInfo list in field 1. An empty list
 * produces an empty message body, and decoding appends elements in wire order.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Reply_UserInfoList")]
	[System.Serializable]
	public class Reply_UserInfoList : IExtensible
	{
		private readonly List<UserInfo> _infos = new List<UserInfo>();

		[ProtoMember(1, DataFormat = DataFormat.Default, Name = "infos")]
		public List<UserInfo> infos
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
