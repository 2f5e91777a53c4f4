/*
 * Protobuf request carrying one required integer ele_id as field 1; under TwosComplement a
 * negative value occupies ten varint bytes, while a small positive one takes one.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Guild_Hope_request")]
	[System.Serializable]
	public class Guild_Hope_request : IExtensible
	{
		private int _ele_id;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "ele_id")]
		public int ele_id
		{
			get { return _ele_id; }
			set { _ele_id = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
