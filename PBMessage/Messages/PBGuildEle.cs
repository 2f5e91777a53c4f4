/*
 * Holds one guild entry as a protobuf-net contract: a 64-bit role_id with name, job, level,
 * be_speed_times and guild_job. Every member is marked required, so all six fields are written on
 * each serialization, even when their value is zero.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "PBGuildEle")]
	[System.Serializable]
	public class PBGuildEle : IExtensible
	{
		private long _role_id;

		/// <summary>
		/// Tag 1 with wire type 0 gives the key byte 0x08. A long is written as a varint, so a
		/// role_id of 300 costs the two bytes AC 02 after that key.
		/// </summary>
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

		private int _be_speed_times;

		[ProtoMember(5, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "be_speed_times")]
		public int be_speed_times
		{
			get { return _be_speed_times; }
			set { _be_speed_times = value; }
		}

		private int _guild_job;

		[ProtoMember(6, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "guild_job")]
		public int guild_job
		{
			get { return _guild_job; }
			set { _guild_job = value; }
		}

		/// <summary>
		/// Keeps fields read from the wire whose tags match no member, so they can be written back
		/// out. GetExtensionObject allocates it only when createIfMissing is true.
		/// </summary>
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
