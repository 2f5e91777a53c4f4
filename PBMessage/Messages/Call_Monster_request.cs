/*
 * Carries eight required int32 values, enemyID through camp, which protobuf-net writes as varint
 * fields with tags 1 to 8. Each property only stores its value and checks nothing, so any int,
 * negative ones included, goes onto the wire unchanged. The extension object keeps any fields this
 * contract does not declare.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Call_Monster_request")]
	[System.Serializable]
	public class Call_Monster_request : IExtensible
	{
		private int _enemyID;

		/// <summary>
		/// IsRequired makes protobuf-net write this field even when it is 0. enemyID = 5 becomes
		/// the two bytes 0x08 0x05: the key (1 &lt;&lt; 3 | 0) followed by the value.
		/// </summary>
		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "enemyID")]
		public int enemyID
		{
			get { return _enemyID; }
			set { _enemyID = value; }
		}

		private int _lv;

		[ProtoMember(2, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "lv")]
		public int lv
		{
			get { return _lv; }
			set { _lv = value; }
		}

		private int _x;

		[ProtoMember(3, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "x")]
		public int x
		{
			get { return _x; }
			set { _x = value; }
		}

		private int _y;

		[ProtoMember(4, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "y")]
		public int y
		{
			get { return _y; }
			set { _y = value; }
		}

		private int _face;

		/// <summary>
		/// TwosComplement does not zigzag-encode, so a negative int such as -1 is sign-extended to
		/// a ten-byte varint, which makes eleven bytes with its key.
		/// </summary>
		[ProtoMember(5, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "face")]
		public int face
		{
			get { return _face; }
			set { _face = value; }
		}

		private int _attackMode;

		[ProtoMember(6, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "attackMode")]
		public int attackMode
		{
			get { return _attackMode; }
			set { _attackMode = value; }
		}

		private int _delay;

		[ProtoMember(7, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "delay")]
		public int delay
		{
			get { return _delay; }
			set { _delay = value; }
		}

		private int _camp;

		[ProtoMember(8, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "camp")]
		public int camp
		{
			get { return _camp; }
			set { _camp = value; }
		}

		private IExtension extensionObject;

		/// <summary>
		/// Tags read from the wire that match no property are held here and written back out on
		/// serialization. The buffer is created only when createIfMissing is true.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
