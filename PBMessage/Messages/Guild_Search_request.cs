/*
 * Protobuf request carrying one required string name as field 1, written as a length-prefixed
 * UTF-8 value; the getter returns null until a value is set or read.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Guild_Search_request")]
	[System.Serializable]
	public class Guild_Search_request : IExtensible
	{
		private string _name;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.Default, Name = "name")]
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
