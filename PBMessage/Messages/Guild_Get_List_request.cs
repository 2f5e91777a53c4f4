/*
 * Defines the protobuf-net message Guild_Get_List_request with a single required int, index.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Guild_Get_List_request")]
	[System.Serializable]
	public class Guild_Get_List_request : IExtensible
	{
		private int _index;

		/// <summary>
		/// The field is required, so an index of 0 is still sent as 0x08 0x00. A negative index
		/// takes ten varint bytes.
		/// </summary>
		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "index")]
		public int index
		{
			get { return _index; }
			set { _index = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
