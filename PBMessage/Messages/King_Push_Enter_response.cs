/*
 * Protobuf message carrying a 64-bit role_id and an integer job as required fields 1 and 2.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "King_Push_Enter_response")]
	[System.Serializable]
	public class King_Push_Enter_response : IExtensible
	{
		/// <summary>
		/// Encoded as a 64-bit varint, so a value of 300 takes two bytes, 0xAC 0x02.
		/// </summary>
		private long _role_id;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "role_id")]
		public long role_id
		{
			get { return _role_id; }
			set { _role_id = value; }
		}

		private int _job;

		[ProtoMember(2, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "job")]
		public int job
		{
			get { return _job; }
			set { _job = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
