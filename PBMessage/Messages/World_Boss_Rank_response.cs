/*
 * Protobuf-net contract holding a repeated list of PBString messages in field 1, followed by the
 * required ints my_rank and my_score. The list is getter-only and is filled in place.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "World_Boss_Rank_response")]
	[System.Serializable]
	public class World_Boss_Rank_response : IExtensible
	{
		/// <summary>
		/// Protobuf-net writes members in field-number order. On the wire, the info entries (1)
		/// therefore precede my_rank (2) and my_score (3).
		/// </summary>
		private readonly List<PBString> _info = new List<PBString>();

		[ProtoMember(1, DataFormat = DataFormat.Default, Name = "info")]
		public List<PBString> info
		{
			get { return _info; }
		}

		private int _my_rank;

		[ProtoMember(2, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "my_rank")]
		public int my_rank
		{
			get { return _my_rank; }
			set { _my_rank = value; }
		}

		private int _my_score;

		[ProtoMember(3, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "my_score")]
		public int my_score
		{
			get { return _my_score; }
			set { _my_score = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
