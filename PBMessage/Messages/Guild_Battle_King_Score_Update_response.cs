/*
 * Defines the protobuf-net message Guild_Battle_King_Score_Update_response. It has a repeated list
 * of PBPair64 scores at tag 1 and two required int totals at tags 2 and 3.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Guild_Battle_King_Score_Update_response")]
	[System.Serializable]
	public class Guild_Battle_King_Score_Update_response : IExtensible
	{
		/// <summary>
		/// Decoded items are added to the existing list returned by the getter, so the field is
		/// readonly and initialized.
		/// </summary>
		private readonly List<PBPair64> _scores = new List<PBPair64>();

		[ProtoMember(1, DataFormat = DataFormat.Default, Name = "scores")]
		public List<PBPair64> scores
		{
			get { return _scores; }
		}

		private int _total_score;

		/// <summary>
		/// The varint key for tag 2 is 0x10 ((2 &lt;&lt; 3) | 0). Because the field is required, it
		/// appears even for a zero total.
		/// </summary>
		[ProtoMember(2, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "total_score")]
		public int total_score
		{
			get { return _total_score; }
			set { _total_score = value; }
		}

		private int _enemy_total_score;

		[ProtoMember(3, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "enemy_total_score")]
		public int enemy_total_score
		{
			get { return _enemy_total_score; }
			set { _enemy_total_score = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
