/*
 * Protobuf request carrying one required string id in field 1; the property stays null until it is
 * assigned or read.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Mail_Look_request")]
	[System.Serializable]
	public class Mail_Look_request : IExtensible
	{
		private string _id;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.Default, Name = "id")]
		public string id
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
