/*
 * Carries a two-field result, hurt and score, both required ints. Each serialization writes at
 * least four bytes: one key and one varint byte per field when both values lie in 0 to 127.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "PBKingDupResult")]
	[System.Serializable]
	public class PBKingDupResult : IExtensible
	{
		private int _hurt;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "hurt")]
		public int hurt
		{
			get { return _hurt; }
			set { _hurt = value; }
		}

		private int _score;

		[ProtoMember(2, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "score")]
		public int score
		{
			get { return _score; }
			set { _score = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
