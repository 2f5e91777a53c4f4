/*
 * Carries the protobuf-net message Guild_Battle_King_kill_info_response, with four required fields
 * that alternate string and int: killer_name, kill_job, dead_name and dead_job.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Guild_Battle_King_kill_info_response")]
	[System.Serializable]
	public class Guild_Battle_King_kill_info_response : IExtensible
	{
		private string _killer_name;

		/// <summary>
		/// Strings are written as length-delimited UTF-8. Tag 1 gives key byte 0x0A ((1 &lt;&lt; 3)
		/// | 2), followed by the byte length and then the bytes.
		/// </summary>
		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.Default, Name = "killer_name")]
		public string killer_name
		{
			get { return _killer_name; }
			set { _killer_name = value; }
		}

		private int _kill_job;

		/// <summary>
		/// The int fields use TwosComplement varints, so values 0 to 127 take one byte and a
		/// negative value takes ten.
		/// </summary>
		[ProtoMember(2, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "kill_job")]
		public int kill_job
		{
			get { return _kill_job; }
			set { _kill_job = value; }
		}

		private string _dead_name;

		[ProtoMember(3, IsRequired = true, DataFormat = DataFormat.Default, Name = "dead_name")]
		public string dead_name
		{
			get { return _dead_name; }
			set { _dead_name = value; }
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
