/*
 * Protobuf-net contract used as the element type of PBWarArena.info, with required id, name, job,
 * kill, die and camp fields. Fields are matched on the wire by their numbers 1 to 6, not by the
 * Name strings. Renumbering a member breaks compatibility with the other end, while renaming the
 * property does not.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "PBWarArenaInfo")]
	[System.Serializable]
	public class PBWarArenaInfo : IExtensible
	{
		/// <summary>
		/// A long with TwosComplement is encoded as a plain varint: a value of 300 takes two bytes,
		/// and any negative value takes ten.
		/// </summary>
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

		private int _kill;

		[ProtoMember(4, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "kill")]
		public int kill
		{
			get { return _kill; }
			set { _kill = value; }
		}

		private int _die;

		[ProtoMember(5, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "die")]
		public int die
		{
			get { return _die; }
			set { _die = value; }
		}

		private int _camp;

		[ProtoMember(6, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "camp")]
		public int camp
		{
			get { return _camp; }
			set { _camp = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
