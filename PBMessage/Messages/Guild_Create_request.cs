/*
 * Holds the protobuf-net message Guild_Create_request, with three required fields: an int logo and
 * the strings name and notice.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Guild_Create_request")]
	[System.Serializable]
	public class Guild_Create_request : IExtensible
	{
		private int _logo;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "logo")]
		public int logo
		{
			get { return _logo; }
			set { _logo = value; }
		}

		private string _name;

		/// <summary>
		/// Strings go out as length-delimited UTF-8 under wire type 2. For tag 2 the key byte is
		/// 0x12 ((2 &lt;&lt; 3) | 2). Because the field is required, an empty string is still
		/// written with a zero length.
		/// </summary>
		[ProtoMember(2, IsRequired = true, DataFormat = DataFormat.Default, Name = "name")]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}

		private string _notice;

		[ProtoMember(3, IsRequired = true, DataFormat = DataFormat.Default, Name = "notice")]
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
