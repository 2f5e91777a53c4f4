/*
 * Pushes a single required int status at tag 1, sent even when zero. A negative status takes ten
 * bytes as a two's-complement varint.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Team_Push_Follow_Change_response")]
	[System.Serializable]
	public class Team_Push_Follow_Change_response : IExtensible
	{
		private int _status;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "status")]
		public int status
		{
			get { return _status; }
			set { _status = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
