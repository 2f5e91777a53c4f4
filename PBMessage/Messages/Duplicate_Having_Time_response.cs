/*
 * Returns three required int32 values, time, countDown and dungeonId, as varints at tags 1 to 3.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Duplicate_Having_Time_response")]
	[System.Serializable]
	public class Duplicate_Having_Time_response : IExtensible
	{
		private int _time;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "time")]
		public int time
		{
			get { return _time; }
			set { _time = value; }
		}

		/// <summary>
		/// Values up to 127 take one byte, while a countDown of 300 takes two, 0xAC 0x02, after its
		/// key 0x10.
		/// </summary>
		private int _countDown;

		[ProtoMember(2, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "countDown")]
		public int countDown
		{
			get { return _countDown; }
			set { _countDown = value; }
		}

		/// <summary>
		/// dungeonId = 0 is still written, since every field in this message is required.
		/// </summary>
		private int _dungeonId;

		[ProtoMember(3, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "dungeonId")]
		public int dungeonId
		{
			get { return _dungeonId; }
			set { _dungeonId = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
