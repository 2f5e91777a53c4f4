/*
 * Protobuf-net message with a required int type in field 1 and three optional ints, time,
 * free_times and coin_times, in fields 2 to 4. The optional ones default to 0, are left off the
 * wire when they are 0, and read back as 0 when absent.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Reborn_Push_response")]
	[System.Serializable]
	public class Reborn_Push_response : IExtensible
	{
		private int _type;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "type")]
		public int type
		{
			get { return _type; }
			set { _type = value; }
		}

		/// <summary>
		/// The initializer 0 mirrors DefaultValue(0). Both must match, or an omitted time would
		/// decode to a value different from the one that was skipped.
		/// </summary>
		private int _time = 0;

		[System.ComponentModel.DefaultValue(0)]
		[ProtoMember(2, IsRequired = false, DataFormat = DataFormat.TwosComplement, Name = "time")]
		public int time
		{
			get { return _time; }
			set { _time = value; }
		}

		private int _free_times = 0;

		[System.ComponentModel.DefaultValue(0)]
		[ProtoMember(3, IsRequired = false, DataFormat = DataFormat.TwosComplement, Name = "free_times")]
		public int free_times
		{
			get { return _free_times; }
			set { _free_times = value; }
		}

		private int _coin_times = 0;

		[System.ComponentModel.DefaultValue(0)]
		[ProtoMember(4, IsRequired = false, DataFormat = DataFormat.TwosComplement, Name = "coin_times")]
		public int coin_times
		{
			get { return _coin_times; }
			set { _coin_times = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
