/*
 * Protobuf-net request with a required ItemContainerType targetContainer in field 1, an optional
 * UserItemInfo sub-message deletingItem in field 2, and a required long userId in field 3.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Request_DeleteUserItem")]
	[System.Serializable]
	public class Request_DeleteUserItem : IExtensible
	{
		private ItemContainerType _targetContainer;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "targetContainer")]
		public ItemContainerType targetContainer
		{
			get { return _targetContainer; }
			set { _targetContainer = value; }
		}

		/// <summary>
		/// Null by default, matching DefaultValue(null). A null deletingItem is left off the wire,
		/// and an absent field 2 decodes to null.
		/// </summary>
		private UserItemInfo _deletingItem = null;

		[System.ComponentModel.DefaultValue(null)]
		[ProtoMember(2, IsRequired = false, DataFormat = DataFormat.Default, Name = "deletingItem")]
		public UserItemInfo deletingItem
		{
			get { return _deletingItem; }
			set { _deletingItem = value; }
		}

		private long _userId;

		[ProtoMember(3, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "userId")]
		public long userId
		{
			get { return _userId; }
			set { _userId = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
