/*
 * Protobuf-net contract for a message with a required int score in field 1 and two repeated
 * sub-message lists: reward of PBPair in field 2 and info of PBWarArenaInfo in field 3. The lists
 * are read-only and created with the object, so decoding appends each incoming element to them
 * instead of replacing them.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "PBWarArena")]
	[System.Serializable]
	public class PBWarArena : IExtensible
	{
		private int _score;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "score")]
		public int score
		{
			get { return _score; }
			set { _score = value; }
		}

		private readonly List<PBPair> _reward = new List<PBPair>();

		[ProtoMember(2, DataFormat = DataFormat.Default, Name = "reward")]
		public List<PBPair> reward
		{
			get { return _reward; }
		}

		private readonly List<PBWarArenaInfo> _info = new List<PBWarArenaInfo>();

		[ProtoMember(3, DataFormat = DataFormat.Default, Name = "info")]
		public List<PBWarArenaInfo> info
		{
			get { return _info; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
