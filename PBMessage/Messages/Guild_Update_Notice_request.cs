/*
 * Protobuf request carrying a required notice string as field 1; its encoded size is the UTF-8
 * byte length plus a length prefix and a tag.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Guild_Update_Notice_request")]
	[System.Serializable]
	public class Guild_Update_Notice_request : IExtensible
	{
		private string _notice;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.Default, Name = "notice")]
		public string notice
		{
			get { return _notice; }
			set { _notice = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
