/*
 * Pairs a required long otherId at tag 1 with a required int type at tag 2. Both are always
 * written as two's-complement varints, so zero values appear explicitly on the wire.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Team_Handle_Apply_request")]
	[System.Serializable]
	public class Team_Handle_Apply_request : IExtensible
	{
		private long _otherId;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "otherId")]
		public long otherId
		{
			get { return _otherId; }
			set { _otherId = value; }
		}

		private int _type;

		[ProtoMember(2, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "type")]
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
