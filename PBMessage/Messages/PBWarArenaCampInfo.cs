/*
 * Protobuf-net contract holding seven required scalar fields: a long id, a string name, int job,
 * camp, kill_num and state, and a bool is_active. Every member is required, so each is written on
 * every serialization even when it holds 0 or false.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "PBWarArenaCampInfo")]
	[System.Serializable]
	public class PBWarArenaCampInfo : IExtensible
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

		private int _job;

		[ProtoMember(3, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "job")]
		public int job
		{
			get { return _job; }
			set { _job = value; }
		}

		private int _camp;

		[ProtoMember(4, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "camp")]
		public int camp
		{
			get { return _camp; }
			set { _camp = value; }
		}

		private int _kill_num;

		[ProtoMember(5, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "kill_num")]
		public int kill_num
		{
			get { return _kill_num; }
			set { _kill_num = value; }
		}

		/// <summary>
		/// A bool with DataFormat.Default is encoded in protobuf as a one-byte varint, 0 or 1,
		/// under field number 6.
		/// </summary>
		private bool _is_active;

		[ProtoMember(6, IsRequired = true, DataFormat = DataFormat.Default, Name = "is_active")]
		public bool is_active
		{
			get { return _is_active; }
			set { _is_active = value; }
		}

		private int _state;

		[ProtoMember(7, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "state")]
		public int state
		{
			get { return _state; }
			set { _state = value; }
		}

		/// <summary>
		/// Holds fields read off the wire whose numbers this class does not declare, so they
		/// survive a decode and re-encode round trip.
		/// </summary>
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
