/*
 * A protobuf-net message with a required name, score and job. All three are written on every
 * encode, so a zero score still appears on the wire.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "PBGuildBattleKingInfo")]
	[System.Serializable]
	public class PBGuildBattleKingInfo : IExtensible
	{
		/// <summary>
		/// Required string that starts as null; the caller assigns it before encoding.
		/// </summary>
		private string _name;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.Default, Name = "name")]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}

		private int _score;

		[ProtoMember(2, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "score")]
		public int score
		{
			get { return _score; }
			set { _score = value; }
		}

		private int _job;

		[ProtoMember(3, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "job")]
		public int job
		{
			get { return _job; }
			set { _job = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
