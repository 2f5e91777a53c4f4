/*
 * Carries a required int type at tag 1 and a required long id at tag 2. The tag order is reversed
 * relative to Team_Handle_Apply_request, which puts its long first.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Team_Handle_Leader_Apply_request")]
	[System.Serializable]
	public class Team_Handle_Leader_Apply_request : IExtensible
	{
		private int _type;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "type")]
		public int type
		{
			get { return _type; }
			set { _type = value; }
		}

		private long _id;

		[ProtoMember(2, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "id")]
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
