/*
 * Protobuf-net response with two required fields: arena_win_num as a varint int in field 1 and
 * arena_sign as a length-prefixed string in field 2. arena_sign uses field 2 here, while
 * arena_sign_request puts sign in field 1, so the two layouts differ.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "get_role_info_in_rank_response")]
	[System.Serializable]
	public class get_role_info_in_rank_response : IExtensible
	{
		private int _arena_win_num;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "arena_win_num")]
		public int arena_win_num
		{
			get { return _arena_win_num; }
			set { _arena_win_num = value; }
		}

		private string _arena_sign;

		[ProtoMember(2, IsRequired = true, DataFormat = DataFormat.Default, Name = "arena_sign")]
		public string arena_sign
		{
			get { return _arena_sign; }
			set { _arena_sign = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
