/*
 * Carries the protobuf-net message Guild_Ele_Get_Info_request, which has one required 64-bit
 * role_id.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Guild_Ele_Get_Info_request")]
	[System.Serializable]
	public class Guild_Ele_Get_Info_request : IExtensible
	{
		private long _role_id;

		/// <summary>
		/// The id is a TwosComplement varint: ids below 128 take one byte, and a negative id takes
		/// ten.
		/// </summary>
		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "role_id")]
		public long role_id
		{
			get { return _role_id; }
			set { _role_id = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
