/*
 * Describes one member by a 64-bit id. name, level, fight, job, equip and cloth are always sent,
 * and is_player, status and is_follow are optional with a default of 0. The flags at tags 8 to 10
 * are absent from the wire while 0, so a reader sees 0 both when the sender set 0 and when it
 * omitted them.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "PBMember")]
	[System.Serializable]
	public class PBMember : IExtensible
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

		private int _level;

		[ProtoMember(3, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "level")]
		public int level
		{
			get { return _level; }
			set { _level = value; }
		}

		/// <summary>
		/// fight is a 32-bit int sent as a varint. A value such as 150000 takes three bytes, F0 93
		/// 09.
		/// </summary>
		private int _fight;

		[ProtoMember(4, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "fight")]
		public int fight
		{
			get { return _fight; }
			set { _fight = value; }
		}

		private int _job;

		[ProtoMember(5, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "job")]
		public int job
		{
			get { return _job; }
			set { _job = value; }
		}

		/// <summary>
		/// equip here is a single int, unlike the equip list of PBEquip in PBMailItemSave.
		/// </summary>
		private int _equip;

		[ProtoMember(6, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "equip")]
		public int equip
		{
			get { return _equip; }
			set { _equip = value; }
		}

		private int _cloth;

		[ProtoMember(7, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "cloth")]
		public int cloth
		{
			get { return _cloth; }
			set { _cloth = value; }
		}

		/// <summary>
		/// Kept equal to its DefaultValue of 0, so writing skips it and reading without tag 8
		/// restores it.
		/// </summary>
		private int _is_player = 0;

		[System.ComponentModel.DefaultValue(0)]
		[ProtoMember(8, IsRequired = false, DataFormat = DataFormat.TwosComplement, Name = "is_player")]
		public int is_player
		{
			get { return _is_player; }
			set { _is_player = value; }
		}

		private int _status = 0;

		[System.ComponentModel.DefaultValue(0)]
		[ProtoMember(9, IsRequired = false, DataFormat = DataFormat.TwosComplement, Name = "status")]
		public int status
		{
			get { return _status; }
			set { _status = value; }
		}

		private int _is_follow = 0;

		[System.ComponentModel.DefaultValue(0)]
		[ProtoMember(10, IsRequired = false, DataFormat = DataFormat.TwosComplement, Name = "is_follow")]
		public int is_follow
		{
			get { return _is_follow; }
			set { _is_follow = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
