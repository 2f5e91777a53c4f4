/*
 * Protobuf-net contract that is the element type of Rank_response.info. It mixes required and
 * optional fields: type, rank, guid and score (fields 1, 2, 3 and 9) are required. Name, model_id,
 * vip_lv, name2, guild_id, fashion_equip, fashion_cloth and guild_logo are optional and carry
 * DefaultValue attributes. An optional member equal to its default is left off the wire, and when
 * it is absent on decode it keeps its field initializer. The initializer and the DefaultValue must
 * therefore stay equal.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Rank_info")]
	[System.Serializable]
	public class Rank_info : IExtensible
	{
		private int _type;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "type")]
		public int type
		{
			get { return _type; }
			set { _type = value; }
		}

		private int _rank;

		[ProtoMember(2, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "rank")]
		public int rank
		{
			get { return _rank; }
			set { _rank = value; }
		}

		private long _guid;

		[ProtoMember(3, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "guid")]
		public long guid
		{
			get { return _guid; }
			set { _guid = value; }
		}

		/// <summary>
		/// Starts as the empty string to match DefaultValue(""). An unsent name therefore reads
		/// back as empty, not null, and an empty name is never written.
		/// </summary>
		private string _name = "";

		[System.ComponentModel.DefaultValue("")]
		[ProtoMember(4, IsRequired = false, DataFormat = DataFormat.Default, Name = "name")]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}

		/// <summary>
		/// For example, a model_id of 0 is skipped on write and restored as 0 on read, while a
		/// model_id of 12 is written as a tag byte and a varint byte.
		/// </summary>
		private int _model_id = 0;

		[System.ComponentModel.DefaultValue(0)]
		[ProtoMember(5, IsRequired = false, DataFormat = DataFormat.TwosComplement, Name = "model_id")]
		public int model_id
		{
			get { return _model_id; }
			set { _model_id = value; }
		}

		private int _vip_lv = 0;

		[System.ComponentModel.DefaultValue(0)]
		[ProtoMember(6, IsRequired = false, DataFormat = DataFormat.TwosComplement, Name = "vip_lv")]
		public int vip_lv
		{
			get { return _vip_lv; }
			set { _vip_lv = value; }
		}

		private string _name2 = "";

		[System.ComponentModel.DefaultValue("")]
		[ProtoMember(7, IsRequired = false, DataFormat = DataFormat.Default, Name = "name2")]
		public string name2
		{
			get { return _name2; }
			set { _name2 = value; }
		}

		private int _guild_id = 0;

		[System.ComponentModel.DefaultValue(0)]
		[ProtoMember(8, IsRequired = false, DataFormat = DataFormat.TwosComplement, Name = "guild_id")]
		public int guild_id
		{
			get { return _guild_id; }
			set { _guild_id = value; }
		}

		/// <summary>
		/// This field is required even though it sits among optional ones. Field numbers, not
		/// declaration order, decide its identity on the wire.
		/// </summary>
		private int _score;

		[ProtoMember(9, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "score")]
		public int score
		{
			get { return _score; }
			set { _score = value; }
		}

		private int _fashion_equip = 0;

		[System.ComponentModel.DefaultValue(0)]
		[ProtoMember(10, IsRequired = false, DataFormat = DataFormat.TwosComplement, Name = "fashion_equip")]
		public int fashion_equip
		{
			get { return _fashion_equip; }
			set { _fashion_equip = value; }
		}

		private int _fashion_cloth = 0;

		[System.ComponentModel.DefaultValue(0)]
		[ProtoMember(11, IsRequired = false, DataFormat = DataFormat.TwosComplement, Name = "fashion_cloth")]
		public int fashion_cloth
		{
			get { return _fashion_cloth; }
			set { _fashion_cloth = value; }
		}

		private int _guild_logo = 0;

		[System.ComponentModel.DefaultValue(0)]
		[ProtoMember(12, IsRequired = false, DataFormat = DataFormat.TwosComplement, Name = "guild_logo")]
		public int guild_logo
		{
			get { return _guild_logo; }
			set { _guild_logo = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
