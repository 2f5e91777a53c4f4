/*
 * Describes one invitation entry by role_id with job, lv, vip, name and time, all required. These
 * six tags match tags 1 to 6 of PBGuildMemeberInfo in name and type. If that type's bytes were
 * read as this one, its guild_job and donate would land in the extension object.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "PBInviteInfo")]
	[System.Serializable]
	public class PBInviteInfo : IExtensible
	{
		private long _role_id;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "role_id")]
		public long role_id
		{
			get { return _role_id; }
			set { _role_id = value; }
		}

		private int _job;

		[ProtoMember(2, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "job")]
		public int job
		{
			get { return _job; }
			set { _job = value; }
		}

		private int _lv;

		[ProtoMember(3, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "lv")]
		public int lv
		{
			get { return _lv; }
			set { _lv = value; }
		}

		private int _vip;

		[ProtoMember(4, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "vip")]
		public int vip
		{
			get { return _vip; }
			set { _vip = value; }
		}

		private string _name;

		[ProtoMember(5, IsRequired = true, DataFormat = DataFormat.Default, Name = "name")]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}

		private int _time;

		[ProtoMember(6, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "time")]
		public int time
		{
			get { return _time; }
			set { _time = value; }
		}

		/// <summary>
		/// Unknown tags such as 7 or 8 are kept here and written back on the next serialization.
		/// </summary>
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
