/*
 * Protobuf request with one required long id in field 1; it is written even when it is 0.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Add_black_friend_request")]
	[System.Serializable]
	public class Add_black_friend_request : IExtensible
	{
		private long _id;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "id")]
		public long id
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
