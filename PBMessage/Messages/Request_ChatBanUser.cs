/*
 * Protobuf-net request with a required long userId and bool ban in fields 1 and 2, plus optional
 * strings banEndDate and description in fields 3 and 4.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Request_ChatBanUser")]
	[System.Serializable]
	public class Request_ChatBanUser : IExtensible
	{
		private long _userId;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "userId")]
		public long userId
		{
			get { return _userId; }
			set { _userId = value; }
		}

		/// <summary>
		/// Required, so false is still written as a 0 varint rather than omitted.
		/// </summary>
		private bool _ban;

		[ProtoMember(2, IsRequired = true, DataFormat = DataFormat.Default, Name = "ban")]
		public bool ban
		{
			get { return _ban; }
			set { _ban = value; }
		}

		/// <summary>
		/// The empty initializer matches DefaultValue(""), so leaving banEndDate unset sends
		/// nothing for field 3.
		/// </summary>
		private string _banEndDate = "";

		[System.ComponentModel.DefaultValue("")]
		[ProtoMember(3, IsRequired = false, DataFormat = DataFormat.Default, Name = "banEndDate")]
		public string banEndDate
		{
			get { return _banEndDate; }
			set { _banEndDate = value; }
		}

		private string _description = "";

		[System.ComponentModel.DefaultValue("")]
		[ProtoMember(4, IsRequired = false, DataFormat = DataFormat.Default, Name = "description")]
		public string description
		{
			get { return _description; }
			set { _description = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
