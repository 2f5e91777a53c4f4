/*
 * Holds one required long, otherId at tag 1, which is always written as a varint. Fields with
 * other tags are kept in the lazily created extension object.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Team_Force_Leave_request")]
	[System.Serializable]
	public class Team_Force_Leave_request : IExtensible
	{
		private long _otherId;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "otherId")]
		public long otherId
		{
			get { return _otherId; }
			set { _otherId = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
