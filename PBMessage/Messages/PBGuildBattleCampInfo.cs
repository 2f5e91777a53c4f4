/*
 * A protobuf-net message with a required 64-bit id, a required name and four required integers:
 * job, camp, kill_num and dead_num. Every field is written on each encode.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "PBGuildBattleCampInfo")]
	[System.Serializable]
	public class PBGuildBattleCampInfo : IExtensible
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

		/// <summary>
		/// Here camp is tag 4. PBGuildBattleInfo puts camp at tag 6 and kill at tag 4, so the two
		/// messages are not interchangeable on the wire.
		/// </summary>
		private int _camp;

		[ProtoMember(4, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "camp")]
		public int camp
		{
			get { return _camp; }
			set { _camp = value; }
		}

		/// <summary>
		/// kill_num and dead_num are independent raw counts; nothing here keeps them non-negative.
		/// </summary>
		private int _kill_num;

		[ProtoMember(5, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "kill_num")]
		public int kill_num
		{
			get { return _kill_num; }
			set { _kill_num = value; }
		}

		private int _dead_num;

		[ProtoMember(6, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "dead_num")]
		public int dead_num
		{
			get { return _dead_num; }
			set { _dead_num = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
