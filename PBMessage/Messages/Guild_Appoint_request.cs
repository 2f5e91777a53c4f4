/*
 * A request message with a required 64-bit role_id under tag 1 and a required integer job under
 * tag 2.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Guild_Appoint_request")]
	[System.Serializable]
	public class Guild_Appoint_request : IExtensible
	{
		private long _role_id;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "role_id")]
		public long role_id
		{
			get { return _role_id; }
			set { _role_id = value; }
		}

		/// <summary>
		/// Written even when 0. With role_id 5 and job 2, the whole message is the four bytes 08 05
		/// 10 02.
		/// </summary>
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
