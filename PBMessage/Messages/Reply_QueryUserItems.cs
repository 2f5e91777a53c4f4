/*
 * Protobuf-net reply carrying a required long userId in field 1 and two repeated UserItemInfo
 * lists, bagItems in field 2 and storageItems in field 3. The two lists share an element type but
 * stay separate on the wire through their field numbers. Each is get-only and appended to during
 * decoding.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Reply_QueryUserItems")]
	[System.Serializable]
	public class Reply_QueryUserItems : IExtensible
	{
		private long _userId;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "userId")]
		public long userId
		{
			get { return _userId; }
			set { _userId = value; }
		}

		private readonly List<UserItemInfo> _bagItems = new List<UserItemInfo>();

		[ProtoMember(2, DataFormat = DataFormat.Default, Name = "bagItems")]
		public List<UserItemInfo> bagItems
		{
			get { return _bagItems; }
		}

		private readonly List<UserItemInfo> _storageItems = new List<UserItemInfo>();

		[ProtoMember(3, DataFormat = DataFormat.Default, Name = "storageItems")]
		public List<UserItemInfo> storageItems
		{
			get { return _storageItems; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
