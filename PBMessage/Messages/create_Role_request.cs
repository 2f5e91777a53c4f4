/*
 * Protobuf-net request with two required fields written in number order: jobId as a varint in
 * field 1 and name as a length-prefixed string in field 2. Neither is skipped when zero or empty.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "create_Role_request")]
	[System.Serializable]
	public class create_Role_request : IExtensible
	{
		private int _jobId;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "jobId")]
		public int jobId
		{
			get { return _jobId; }
			set { _jobId = value; }
		}

		private string _name;

		[ProtoMember(2, IsRequired = true, DataFormat = DataFormat.Default, Name = "name")]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
