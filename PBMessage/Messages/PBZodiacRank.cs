/*
 * Protobuf-net contract with a required rank in field 1, name in field 2 and score in field 3. All
 * three are written on every serialization, and any field number this class does not know is kept
 * in extensionObject rather than dropped.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "PBZodiacRank")]
	[System.Serializable]
	public class PBZodiacRank : IExtensible
	{
		private int _rank;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "rank")]
		public int rank
		{
			get { return _rank; }
			set { _rank = value; }
		}

		private string _name;

		[ProtoMember(2, IsRequired = true, DataFormat = DataFormat.Default, Name = "name")]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}

		private int _score;

		[ProtoMember(3, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "score")]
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
