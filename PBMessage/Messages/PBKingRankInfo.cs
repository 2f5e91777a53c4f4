/*
 * Holds one ranking row with rank, role_id, name, job and score, all required. Here rank is tag 1
 * and role_id is tag 2, the reverse of PBGuildRankInfo, so the two types do not share a wire
 * layout.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "PBKingRankInfo")]
	[System.Serializable]
	public class PBKingRankInfo : IExtensible
	{
		private int _rank;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "rank")]
		public int rank
		{
			get { return _rank; }
			set { _rank = value; }
		}

		/// <summary>
		/// role_id is a long at tag 2 with key 0x10. Positive ids take up to nine varint bytes, and
		/// negative ids always take ten.
		/// </summary>
		private long _role_id;

		[ProtoMember(2, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "role_id")]
		public long role_id
		{
			get { return _role_id; }
			set { _role_id = value; }
		}

		private string _name;

		[ProtoMember(3, IsRequired = true, DataFormat = DataFormat.Default, Name = "name")]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}

		private int _job;

		[ProtoMember(4, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "job")]
		public int job
		{
			get { return _job; }
			set { _job = value; }
		}

		private int _score;

		[ProtoMember(5, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "score")]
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
