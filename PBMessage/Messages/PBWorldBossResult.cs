/*
 * Protobuf-net contract of five required int fields, hurt, behurt, cure, score and rank, numbered
 * 1 to 5 in that order. Each is encoded as a TwosComplement varint and written on every
 * serialization, so a value of 0 still costs one tag byte plus one value byte.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "PBWorldBossResult")]
	[System.Serializable]
	public class PBWorldBossResult : IExtensible
	{
		private int _hurt;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "hurt")]
		public int hurt
		{
			get { return _hurt; }
			set { _hurt = value; }
		}

		private int _behurt;

		[ProtoMember(2, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "behurt")]
		public int behurt
		{
			get { return _behurt; }
			set { _behurt = value; }
		}

		private int _cure;

		[ProtoMember(3, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "cure")]
		public int cure
		{
			get { return _cure; }
			set { _cure = value; }
		}

		private int _score;

		[ProtoMember(4, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "score")]
		public int score
		{
			get { return _score; }
			set { _score = value; }
		}

		private int _rank;

		[ProtoMember(5, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "rank")]
		public int rank
		{
			get { return _rank; }
			set { _rank = value; }
		}

		private IExtension extensionObject;

		/// <summary>
		/// Creates the extension holder lazily, and only when createIfMissing is true. Otherwise it
		/// returns null if no unknown fields were read.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
