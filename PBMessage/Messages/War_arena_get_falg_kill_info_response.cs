/*
 * Protobuf-net contract with four required fields: killer_id and dead_id as 64-bit varints in
 * fields 1 and 2, and killer_job and dead_job as 32-bit varints in fields 3 and 4. All four are
 * written on every serialization, even when zero.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "War_arena_get_falg_kill_info_response")]
	[System.Serializable]
	public class War_arena_get_falg_kill_info_response : IExtensible
	{
		private long _killer_id;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "killer_id")]
		public long killer_id
		{
			get { return _killer_id; }
			set { _killer_id = value; }
		}

		private long _dead_id;

		[ProtoMember(2, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "dead_id")]
		public long dead_id
		{
			get { return _dead_id; }
			set { _dead_id = value; }
		}

		/// <summary>
		/// The int fields use plain varint encoding rather than zigzag. A value such as -1
		/// therefore costs ten bytes instead of one.
		/// </summary>
		private int _killer_job;

		[ProtoMember(3, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "killer_job")]
		public int killer_job
		{
			get { return _killer_job; }
			set { _killer_job = value; }
		}

		private int _dead_job;

		[ProtoMember(4, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "dead_job")]
		public int dead_job
		{
			get { return _dead_job; }
			set { _dead_job = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
