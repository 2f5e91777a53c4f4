/*
 * The element type of Field_boss_hurt_info_response.rank_info: an integer rank under tag 1, a
 * string name under tag 2 and an integer hurt under tag 3, all required.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Field_Boss_Rank")]
	[System.Serializable]
	public class Field_Boss_Rank : IExtensible
	{
		private int _rank;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "rank")]
		public int rank
		{
			get { return _rank; }
			set { _rank = value; }
		}

		/// <summary>
		/// Written as length-prefixed UTF-8 bytes. A name of 4 ASCII letters costs 1 key byte, 1
		/// length byte and 4 data bytes.
		/// </summary>
		private string _name;

		[ProtoMember(2, IsRequired = true, DataFormat = DataFormat.Default, Name = "name")]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}

		private int _hurt;

		[ProtoMember(3, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "hurt")]
		public int hurt
		{
			get { return _hurt; }
			set { _hurt = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
