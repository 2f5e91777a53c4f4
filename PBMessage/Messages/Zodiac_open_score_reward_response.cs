/*
 * Protobuf-net contract with a required int score in field 1 and a repeated int list,
 * has_got_reward, in field 2.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Zodiac_open_score_reward_response")]
	[System.Serializable]
	public class Zodiac_open_score_reward_response : IExtensible
	{
		private int _score;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "score")]
		public int score
		{
			get { return _score; }
			set { _score = value; }
		}

		/// <summary>
		/// Entries are neither deduplicated nor sorted. A value added twice is sent twice and
		/// decoded as two elements.
		/// </summary>
		private readonly List<int> _has_got_reward = new List<int>();

		[ProtoMember(2, DataFormat = DataFormat.TwosComplement, Name = "has_got_reward")]
		public List<int> has_got_reward
		{
			get { return _has_got_reward; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
