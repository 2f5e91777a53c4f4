/*
 * Protobuf-net contract with a repeated int list id in field 1 and required hurt and score values
 * in fields 2 and 3.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "PBZodiacResult")]
	[System.Serializable]
	public class PBZodiacResult : IExtensible
	{
		/// <summary>
		/// This list is not marked packed, so each element is written as its own tag and varint.
		/// For example, ids 5 and 7 encode as four bytes in all.
		/// </summary>
		private readonly List<int> _id = new List<int>();

		[ProtoMember(1, DataFormat = DataFormat.TwosComplement, Name = "id")]
		public List<int> id
		{
			get { return _id; }
		}

		private int _hurt;

		[ProtoMember(2, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "hurt")]
		public int hurt
		{
			get { return _hurt; }
			set { _hurt = value; }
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
