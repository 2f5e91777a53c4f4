/*
 * Reports one required int cd at tag 1, written as a varint even when zero. Unrecognized tags are
 * kept in the extension object.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Treasure_Team_CD_response")]
	[System.Serializable]
	public class Treasure_Team_CD_response : IExtensible
	{
		private int _cd;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "cd")]
		public int cd
		{
			get { return _cd; }
			set { _cd = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
