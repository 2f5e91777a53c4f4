/*
 * Defines the protobuf-net message Guild_Dup_Rank_request with one required int, type.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Guild_Dup_Rank_request")]
	[System.Serializable]
	public class Guild_Dup_Rank_request : IExtensible
	{
		private int _type;

		/// <summary>
		/// The field is required, so a zero type is still encoded, as the two bytes 0x08 0x00.
		/// </summary>
		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "type")]
		public int type
		{
			get { return _type; }
			set { _type = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
