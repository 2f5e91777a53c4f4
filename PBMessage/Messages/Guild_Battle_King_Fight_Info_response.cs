/*
 * Holds the protobuf-net message Guild_Battle_King_Fight_Info_response. It has two required int
 * totals, total_score and enemy_total_score, followed by two repeated lists: scores of PBString64
 * and camp_info of PBPair64.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Guild_Battle_King_Fight_Info_response")]
	[System.Serializable]
	public class Guild_Battle_King_Fight_Info_response : IExtensible
	{
		private int _total_score;

		/// <summary>
		/// Both totals are required, so the sender writes them even when they are zero.
		/// </summary>
		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "total_score")]
		public int total_score
		{
			get { return _total_score; }
			set { _total_score = value; }
		}

		private int _enemy_total_score;

		[ProtoMember(2, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "enemy_total_score")]
		public int enemy_total_score
		{
			get { return _enemy_total_score; }
			set { _enemy_total_score = value; }
		}

		/// <summary>
		/// Each item goes out as its own length-delimited entry under tag 3. Decoding appends items
		/// to this list in wire order.
		/// </summary>
		private readonly List<PBString64> _scores = new List<PBString64>();

		[ProtoMember(3, DataFormat = DataFormat.Default, Name = "scores")]
		public List<PBString64> scores
		{
			get { return _scores; }
		}

		/// <summary>
		/// camp_info is also filled through the getter. An empty camp_info list adds no bytes to
		/// the message.
		/// </summary>
		private readonly List<PBPair64> _camp_info = new List<PBPair64>();

		[ProtoMember(4, DataFormat = DataFormat.Default, Name = "camp_info")]
		public List<PBPair64> camp_info
		{
			get { return _camp_info; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
