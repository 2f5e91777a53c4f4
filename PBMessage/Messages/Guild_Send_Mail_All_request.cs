/*
 * Protobuf request carrying one required string content as field 1, sent as length-prefixed UTF-8;
 * the backing field starts null until it is assigned.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Guild_Send_Mail_All_request")]
	[System.Serializable]
	public class Guild_Send_Mail_All_request : IExtensible
	{
		private string _content;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.Default, Name = "content")]
		public string content
		{
			get { return _content; }
			set { _content = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
