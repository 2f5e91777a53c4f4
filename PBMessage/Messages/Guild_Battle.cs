/*
 * A protobuf-net message that pairs one guild's id, name and logo (all required, tags 1 to 3) with
 * optional other_id, other_name, other_log, type and status (tags 4 to 8).
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Guild_Battle")]
	[System.Serializable]
	public class Guild_Battle : IExtensible
	{
		private long _id;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "id")]
		public long id
		{
			get { return _id; }
			set { _id = value; }
		}

		private string _name;

		[ProtoMember(2, IsRequired = true, DataFormat = DataFormat.Default, Name = "name")]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}

		private int _logo;

		[ProtoMember(3, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "logo")]
		public int logo
		{
			get { return _logo; }
			set { _logo = value; }
		}

		/// <summary>
		/// Tags 4 to 8 are optional. A value equal to its declared default is skipped on write, and
		/// an absent tag keeps that default. So setting only tags 1 to 3 produces a message with
		/// just those three fields.
		/// </summary>
		private long _other_id = 0L;

		[System.ComponentModel.DefaultValue(0L)]
		[ProtoMember(4, IsRequired = false, DataFormat = DataFormat.TwosComplement, Name = "other_id")]
		public long other_id
		{
			get { return _other_id; }
			set { _other_id = value; }
		}

		private string _other_name = "";

		[System.ComponentModel.DefaultValue("")]
		[ProtoMember(5, IsRequired = false, DataFormat = DataFormat.Default, Name = "other_name")]
		public string other_name
		{
			get { return _other_name; }
			set { _other_name = value; }
		}

		/// <summary>
		/// Named other_log, while the required field at tag 3 is logo. Both are plain integers, and
		/// only the tag number decides which one a decoded value fills.
		/// </summary>
		private int _other_log = 0;

		[System.ComponentModel.DefaultValue(0)]
		[ProtoMember(6, IsRequired = false, DataFormat = DataFormat.TwosComplement, Name = "other_log")]
		public int other_log
		{
			get { return _other_log; }
			set { _other_log = value; }
		}

		private int _type = 0;

		[System.ComponentModel.DefaultValue(0)]
		[ProtoMember(7, IsRequired = false, DataFormat = DataFormat.TwosComplement, Name = "type")]
		public int type
		{
			get { return _type; }
			set { _type = value; }
		}

		private int _status = 0;

		[System.ComponentModel.DefaultValue(0)]
		[ProtoMember(8, IsRequired = false, DataFormat = DataFormat.TwosComplement, Name = "status")]
		public int status
		{
			get { return _status; }
			set { _status = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
