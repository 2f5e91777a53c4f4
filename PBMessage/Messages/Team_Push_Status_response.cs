/*
 * Pushes a required int status at tag 1 and a required long role_id at tag 2. Both are always
 * written as two's-complement varints, so a zero status still reaches the receiver.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Team_Push_Status_response")]
	[System.Serializable]
	public class Team_Push_Status_response : IExtensible
	{
		private int _status;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "status")]
		public int status
		{
			get { return _status; }
			set { _status = value; }
		}

		private long _role_id;

		[ProtoMember(2, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "role_id")]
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
