/*
 * Defines the protobuf-net message Guild_Battle_kill_info_response with four required integer
 * fields: two 64-bit ids, killer_id and dead_id, and two 32-bit counts, kill_num and
 * dead_kill_num.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Guild_Battle_kill_info_response")]
	[System.Serializable]
	public class Guild_Battle_kill_info_response : IExtensible
	{
		private long _killer_id;

		/// <summary>
		/// The long ids and the int counts share the varint wire type, so the tag number, not the
		/// C# type, tells them apart. For example, a value of 300 encodes as 0xAC 0x02.
		/// </summary>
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

		private int _kill_num;

		[ProtoMember(3, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "kill_num")]
		public int kill_num
		{
			get { return _kill_num; }
			set { _kill_num = value; }
		}

		private int _dead_kill_num;

		[ProtoMember(4, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "dead_kill_num")]
		public int dead_kill_num
		{
			get { return _dead_kill_num; }
			set { _dead_kill_num = value; }
		}

		/// <summary>
		/// Holds unknown-tag data so that a re-serialized message keeps it.
		/// </summary>
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
