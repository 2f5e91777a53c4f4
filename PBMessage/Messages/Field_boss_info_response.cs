/*
 * A response message of six required integers under tags 1 to 6, in this order: boss_hp_total,
 * boss_hp_now, reward, boss_model_id, boss_level and boss_map_id.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Field_boss_info_response")]
	[System.Serializable]
	public class Field_boss_info_response : IExtensible
	{
		/// <summary>
		/// Nothing here keeps boss_hp_now within 0..boss_hp_total. A caller forming a fraction must
		/// convert to float first, because integer 250 / 1000 gives 0 while 250f / 1000 gives 0.25.
		/// The caller must also handle a total of 0.
		/// </summary>
		private int _boss_hp_total;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "boss_hp_total")]
		public int boss_hp_total
		{
			get { return _boss_hp_total; }
			set { _boss_hp_total = value; }
		}

		private int _boss_hp_now;

		[ProtoMember(2, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "boss_hp_now")]
		public int boss_hp_now
		{
			get { return _boss_hp_now; }
			set { _boss_hp_now = value; }
		}

		private int _reward;

		[ProtoMember(3, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "reward")]
		public int reward
		{
			get { return _reward; }
			set { _reward = value; }
		}

		private int _boss_model_id;

		[ProtoMember(4, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "boss_model_id")]
		public int boss_model_id
		{
			get { return _boss_model_id; }
			set { _boss_model_id = value; }
		}

		private int _boss_level;

		[ProtoMember(5, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "boss_level")]
		public int boss_level
		{
			get { return _boss_level; }
			set { _boss_level = value; }
		}

		private int _boss_map_id;

		[ProtoMember(6, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "boss_map_id")]
		public int boss_map_id
		{
			get { return _boss_map_id; }
			set { _boss_map_id = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
