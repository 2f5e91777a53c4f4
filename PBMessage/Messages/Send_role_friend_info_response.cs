/*
 * Friend update carrying a required integer type, an optional friend record and an optional
 * removal id, serialized by protobuf-net under tags 1 to 3.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Send_role_friend_info_response")]
	[System.Serializable]
	public class Send_role_friend_info_response : IExtensible
	{
		private int _type;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "type")]
		public int type
		{
			get { return _type; }
			set { _type = value; }
		}

		/// <summary>
		/// Null by default, and a null value is not written. A reader that gets no tag 2 leaves
		/// info null.
		/// </summary>
		private PBFriend _info = null;

		[System.ComponentModel.DefaultValue(null)]
		[ProtoMember(2, IsRequired = false, DataFormat = DataFormat.Default, Name = "info")]
		public PBFriend info
		{
			get { return _info; }
			set { _info = value; }
		}

		/// <summary>
		/// Left off the wire while it is 0, so a receiver cannot tell an explicit 0 from an id that
		/// was never set.
		/// </summary>
		private long _remove_id = 0L;

		[System.ComponentModel.DefaultValue(0L)]
		[ProtoMember(3, IsRequired = false, DataFormat = DataFormat.TwosComplement, Name = "remove_id")]
		public long remove_id
		{
			get { return _remove_id; }
			set { _remove_id = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
