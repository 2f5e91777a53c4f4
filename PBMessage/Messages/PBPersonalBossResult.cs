/*
 * Defines a protobuf-net message with the same layout as PBPainKiller: required varint integers
 * money, exp and hurt, plus a repeated PBPair list at field 3. Any unknown fields are kept in the
 * extension object when it is re-serialized.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "PBPersonalBossResult")]
	[System.Serializable]
	public class PBPersonalBossResult : IExtensible
	{
		private int _money;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "money")]
		public int money
		{
			get { return _money; }
			set { _money = value; }
		}

		private int _exp;

		[ProtoMember(2, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "exp")]
		public int exp
		{
			get { return _exp; }
			set { _exp = value; }
		}

		/// <summary>
		/// The list is created once and has no setter, so deserialization appends to it; callers
		/// fill it with Add rather than assigning a new list.
		/// </summary>
		private readonly List<PBPair> _reward = new List<PBPair>();

		[ProtoMember(3, DataFormat = DataFormat.Default, Name = "reward")]
		public List<PBPair> reward
		{
			get { return _reward; }
		}

		private int _hurt;

		[ProtoMember(4, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "hurt")]
		public int hurt
		{
			get { return _hurt; }
			set { _hurt = value; }
		}

		private IExtension extensionObject;

		/// <summary>
		/// Passing the field by ref lets the library store the extension object it creates here.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
