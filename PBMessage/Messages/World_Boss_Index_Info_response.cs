/*
 * Protobuf-net contract of six required int fields numbered 1 to 6: status, time, boss_level,
 * blood, times and buy_times. Every field is written on each serialization even when zero, so an
 * encoded message always contains six tags.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "World_Boss_Index_Info_response")]
	[System.Serializable]
	public class World_Boss_Index_Info_response : IExtensible
	{
		/// <summary>
		/// All six fields use plain varints. A value from 0 to 127 fits in one byte after its tag,
		/// 128 needs two bytes, and any negative value takes ten.
		/// </summary>
		private int _status;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "status")]
		public int status
		{
			get { return _status; }
			set { _status = value; }
		}

		private int _time;

		[ProtoMember(2, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "time")]
		public int time
		{
			get { return _time; }
			set { _time = value; }
		}

		private int _boss_level;

		[ProtoMember(3, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "boss_level")]
		public int boss_level
		{
			get { return _boss_level; }
			set { _boss_level = value; }
		}

		private int _blood;

		[ProtoMember(4, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "blood")]
		public int blood
		{
			get { return _blood; }
			set { _blood = value; }
		}

		private int _times;

		[ProtoMember(5, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "times")]
		public int times
		{
			get { return _times; }
			set { _times = value; }
		}

		private int _buy_times;

		[ProtoMember(6, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "buy_times")]
		public int buy_times
		{
			get { return _buy_times; }
			set { _buy_times = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
