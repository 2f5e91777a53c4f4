/*
 * A protobuf-net message for one record: a 64-bit role_id, a string name and four integers (lv,
 * battle, job and status), all required under tags 1 to 6.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Guild_Battle_Army_Info")]
	[System.Serializable]
	public class Guild_Battle_Army_Info : IExtensible
	{
		/// <summary>
		/// Has the same type and tag 1 as Guild_Appoint_request.role_id, so an id read here encodes
		/// identically when placed there.
		/// </summary>
		private long _role_id;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "role_id")]
		public long role_id
		{
			get { return _role_id; }
			set { _role_id = value; }
		}

		private string _name;

		[ProtoMember(2, IsRequired = true, DataFormat = DataFormat.Default, Name = "name")]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}

		private int _lv;

		[ProtoMember(3, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "lv")]
		public int lv
		{
			get { return _lv; }
			set { _lv = value; }
		}

		/// <summary>
		/// Each integer is a varint: a battle of 300 takes the two bytes AC 02, while one of 100
		/// takes a single byte.
		/// </summary>
		private int _battle;

		[ProtoMember(4, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "battle")]
		public int battle
		{
			get { return _battle; }
			set { _battle = value; }
		}

		private int _job;

		[ProtoMember(5, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "job")]
		public int job
		{
			get { return _job; }
			set { _job = value; }
		}

		private int _status;

		[ProtoMember(6, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "status")]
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
