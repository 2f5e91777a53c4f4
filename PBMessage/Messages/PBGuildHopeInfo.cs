/*
 * Describes one entry tied to a role_id and an ele_id. job, level, name and ele_id are always
 * serialized, while guild_job, num and time are optional. Optional tags 2, 6 and 7 are omitted
 * while zero, so any reader of this message must treat their absence as 0.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "PBGuildHopeInfo")]
	[System.Serializable]
	public class PBGuildHopeInfo : IExtensible
	{
		private long _role_id;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "role_id")]
		public long role_id
		{
			get { return _role_id; }
			set { _role_id = value; }
		}

		/// <summary>
		/// Unlike guild_job in PBGuildEle and PBGuildMemeberInfo, this one is optional. A value of
		/// 0 is therefore never sent, and a reader cannot tell 0 from unset.
		/// </summary>
		private int _guild_job = 0;

		[System.ComponentModel.DefaultValue(0)]
		[ProtoMember(2, IsRequired = false, DataFormat = DataFormat.TwosComplement, Name = "guild_job")]
		public int guild_job
		{
			get { return _guild_job; }
			set { _guild_job = value; }
		}

		private int _job;

		[ProtoMember(3, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "job")]
		public int job
		{
			get { return _job; }
			set { _job = value; }
		}

		private int _level;

		[ProtoMember(4, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "level")]
		public int level
		{
			get { return _level; }
			set { _level = value; }
		}

		private string _name;

		[ProtoMember(5, IsRequired = true, DataFormat = DataFormat.Default, Name = "name")]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}

		private int _num = 0;

		[System.ComponentModel.DefaultValue(0)]
		[ProtoMember(6, IsRequired = false, DataFormat = DataFormat.TwosComplement, Name = "num")]
		public int num
		{
			get { return _num; }
			set { _num = value; }
		}

		private int _time = 0;

		[System.ComponentModel.DefaultValue(0)]
		[ProtoMember(7, IsRequired = false, DataFormat = DataFormat.TwosComplement, Name = "time")]
		public int time
		{
			get { return _time; }
			set { _time = value; }
		}

		private int _ele_id;

		/// <summary>
		/// ele_id sits at tag 8, after the optional fields. Being required, it is written even when
		/// 0, costing the key byte 0x40 plus one value byte 0x00.
		/// </summary>
		[ProtoMember(8, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "ele_id")]
		public int ele_id
		{
			get { return _ele_id; }
			set { _ele_id = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
