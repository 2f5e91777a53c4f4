/*
 * A protobuf-net message of four required integers: buffId, overTime, level and guid. Each is
 * written on every encode, including zeros, and uses plain varint encoding, so negative values
 * take ten bytes.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "PBBuff")]
	[System.Serializable]
	public class PBBuff : IExtensible
	{
		private int _buffId;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "buffId")]
		public int buffId
		{
			get { return _buffId; }
			set { _buffId = value; }
		}

		/// <summary>
		/// This is a 32-bit integer; nothing here fixes its unit or range, and the value is copied
		/// as sent.
		/// </summary>
		private int _overTime;

		[ProtoMember(2, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "overTime")]
		public int overTime
		{
			get { return _overTime; }
			set { _overTime = value; }
		}

		private int _level;

		[ProtoMember(3, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "level")]
		public int level
		{
			get { return _level; }
			set { _level = value; }
		}

		/// <summary>
		/// guid is a 32-bit int here, while several sibling messages carry their ids as 64-bit
		/// longs, so the types cannot be swapped without changing this field's type.
		/// </summary>
		private int _guid;

		[ProtoMember(4, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "guid")]
		public int guid
		{
			get { return _guid; }
			set { _guid = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
