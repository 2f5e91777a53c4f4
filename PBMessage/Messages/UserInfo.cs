/*
 * Protobuf-net contract for a user record. Fields 1 through 9 are required and encoded every time,
 * while fields 10 through 13 are optional and omitted when they equal their declared defaults.
 * Ints and the 64-bit userId travel as varints and strings as length-delimited values. optionState
 * nests a Request_OptionUser message. The extension store keeps any tags beyond 13, so they pass
 * through a decode and re-encode unchanged.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "UserInfo")]
	[System.Serializable]
	public class UserInfo : IExtensible
	{
		/// <summary>
		/// userId is a plain signed varint rather than zigzag, so a negative id costs ten bytes on
		/// the wire instead of one or two.
		/// </summary>
		private long _userId;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "userId")]
		public long userId
		{
			get { return _userId; }
			set { _userId = value; }
		}

		/// <summary>
		/// The required strings userName, registerDate and lastRegionDate have no initializer and
		/// start null. The optional strings further down start as "".
		/// </summary>
		private string _userName;

		[ProtoMember(2, IsRequired = true, DataFormat = DataFormat.Default, Name = "userName")]
		public string userName
		{
			get { return _userName; }
			set { _userName = value; }
		}

		private int _job;

		[ProtoMember(3, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "job")]
		public int job
		{
			get { return _job; }
			set { _job = value; }
		}

		private int _vipLevel;

		[ProtoMember(4, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "vipLevel")]
		public int vipLevel
		{
			get { return _vipLevel; }
			set { _vipLevel = value; }
		}

		private int _level;

		[ProtoMember(5, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "level")]
		public int level
		{
			get { return _level; }
			set { _level = value; }
		}

		private int _diamond;

		[ProtoMember(6, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "diamond")]
		public int diamond
		{
			get { return _diamond; }
			set { _diamond = value; }
		}

		private int _userCapacity;

		[ProtoMember(7, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "userCapacity")]
		public int userCapacity
		{
			get { return _userCapacity; }
			set { _userCapacity = value; }
		}

		private string _registerDate;

		[ProtoMember(8, IsRequired = true, DataFormat = DataFormat.Default, Name = "registerDate")]
		public string registerDate
		{
			get { return _registerDate; }
			set { _registerDate = value; }
		}

		private string _lastRegionDate;

		[ProtoMember(9, IsRequired = true, DataFormat = DataFormat.Default, Name = "lastRegionDate")]
		public string lastRegionDate
		{
			get { return _lastRegionDate; }
			set { _lastRegionDate = value; }
		}

		/// <summary>
		/// chatBan, chatBanEndDate and chatBanDes are written only when they differ from false and
		/// "". A receiver that sees none of them falls back to these same initializers, so an
		/// explicit false or "" looks exactly like an absent field.
		/// </summary>
		private bool _chatBan = false;

		[System.ComponentModel.DefaultValue(false)]
		[ProtoMember(10, IsRequired = false, DataFormat = DataFormat.Default, Name = "chatBan")]
		public bool chatBan
		{
			get { return _chatBan; }
			set { _chatBan = value; }
		}

		private string _chatBanEndDate = "";

		[System.ComponentModel.DefaultValue("")]
		[ProtoMember(11, IsRequired = false, DataFormat = DataFormat.Default, Name = "chatBanEndDate")]
		public string chatBanEndDate
		{
			get { return _chatBanEndDate; }
			set { _chatBanEndDate = value; }
		}

		private string _chatBanDes = "";

		[System.ComponentModel.DefaultValue("")]
		[ProtoMember(12, IsRequired = false, DataFormat = DataFormat.Default, Name = "chatBanDes")]
		public string chatBanDes
		{
			get { return _chatBanDes; }
			set { _chatBanDes = value; }
		}

		/// <summary>
		/// optionState defaults to null and is then left out entirely. A decoded message lacking
		/// field 13 keeps it null, so readers must check before dereferencing.
		/// </summary>
		private Request_OptionUser _optionState = null;

		[System.ComponentModel.DefaultValue(null)]
		[ProtoMember(13, IsRequired = false, DataFormat = DataFormat.Default, Name = "optionState")]
		public Request_OptionUser optionState
		{
			get { return _optionState; }
			set { _optionState = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
