/*
 * A response message pairing a list of Field_Boss_Rank rows (tag 1) with two required integers,
 * my_rank and my_hurt (tags 2 and 3).
 */
using System.Collections.Generic;
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Field_boss_hurt_info_response")]
	[System.Serializable]
	public class Field_boss_hurt_info_response : IExtensible
	{
		/// <summary>
		/// Rows are appended in wire order and are not sorted. Decoding into a reused instance adds
		/// to the rows already present.
		/// </summary>
		private readonly List<Field_Boss_Rank> _rank_info = new List<Field_Boss_Rank>();

		[ProtoMember(1, DataFormat = DataFormat.Default, Name = "rank_info")]
		public List<Field_Boss_Rank> rank_info
		{
			get { return _rank_info; }
		}

		private int _my_rank;

		[ProtoMember(2, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "my_rank")]
		public int my_rank
		{
			get { return _my_rank; }
			set { _my_rank = value; }
		}

		private int _my_hurt;

		[ProtoMember(3, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "my_hurt")]
		public int my_hurt
		{
			get { return _my_hurt; }
			set { _my_hurt = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
