/*
 * A response message with one required integer id under tag 1. Because it is required, it is
 * written even when 0.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Function_Push_Remove_response")]
	[System.Serializable]
	public class Function_Push_Remove_response : IExtensible
	{
		private int _id;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "id")]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
