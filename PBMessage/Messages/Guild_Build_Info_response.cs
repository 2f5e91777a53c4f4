/*
 * Defines the protobuf-net message Guild_Build_Info_response with one required int field, is_have.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Guild_Build_Info_response")]
	[System.Serializable]
	public class Guild_Build_Info_response : IExtensible
	{
		private int _is_have;

		/// <summary>
		/// is_have is stored as a plain int, not a bool, so any int value can be sent. Zero is
		/// still written because the field is required.
		/// </summary>
		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "is_have")]
		public int is_have
		{
			get { return _is_have; }
			set { _is_have = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
