/*
 * Defines the protobuf-net message Guild_Ele_Speed_Up_request with a required 64-bit role_id and a
 * required int loc.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Guild_Ele_Speed_Up_request")]
	[System.Serializable]
	public class Guild_Ele_Speed_Up_request : IExtensible
	{
		private long _role_id;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "role_id")]
		public long role_id
		{
			get { return _role_id; }
			set { _role_id = value; }
		}

		private int _loc;

		/// <summary>
		/// loc uses tag 2, so its key byte is 0x10. As a required field it is written even when loc
		/// is 0.
		/// </summary>
		[ProtoMember(2, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "loc")]
		public int loc
		{
			get { return _loc; }
			set { _loc = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
