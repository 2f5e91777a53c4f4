/*
 * Sends one required int32 only_id at tag 1 as a varint.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Chat_Get_Info_request")]
	[System.Serializable]
	public class Chat_Get_Info_request : IExtensible
	{
		private int _only_id;

		/// <summary>
		/// Negative values are accepted here and cost ten varint bytes on the wire.
		/// </summary>
		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "only_id")]
		public int only_id
		{
			get { return _only_id; }
			set { _only_id = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
