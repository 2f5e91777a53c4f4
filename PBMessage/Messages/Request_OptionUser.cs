/*
 * Protobuf-net request with a required OptionUserType optionType in field 1 and three optional
 * fields: a long userId and the strings description and banEndDate.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Request_OptionUser")]
	[System.Serializable]
	public class Request_OptionUser : IExtensible
	{
		private OptionUserType _optionType;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "optionType")]
		public OptionUserType optionType
		{
			get { return _optionType; }
			set { _optionType = value; }
		}

		/// <summary>
		/// 0L matches DefaultValue(0L), so a userId of 0 is not sent. On the reader's side, an
		/// unset userId and an explicit 0 look the same.
		/// </summary>
		private long _userId = 0L;

		[System.ComponentModel.DefaultValue(0L)]
		[ProtoMember(2, IsRequired = false, DataFormat = DataFormat.TwosComplement, Name = "userId")]
		public long userId
		{
			get { return _userId; }
			set { _userId = value; }
		}

		private string _description = "";

		[System.ComponentModel.DefaultValue("")]
		[ProtoMember(3, IsRequired = false, DataFormat = DataFormat.Default, Name = "description")]
		public string description
		{
			get { return _description; }
			set { _description = value; }
		}

		/// <summary>
		/// This member has the same name as in Request_ChatBanUser but is field 4 here rather than
		/// 3, so the two messages are not wire-compatible.
		/// </summary>
		private string _banEndDate = "";

		[System.ComponentModel.DefaultValue("")]
		[ProtoMember(4, IsRequired = false, DataFormat = DataFormat.Default, Name = "banEndDate")]
		public string banEndDate
		{
			get { return _banEndDate; }
			set { _banEndDate = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
