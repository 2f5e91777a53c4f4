/*
 * Carries one entry's loc, id, level, star and exp as required protobuf fields. It also has
 * optional add_exp and old_level, which are left off the wire while they are zero. A message that
 * lacks tags 6 or 7 leaves those two at their field initializer of 0.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "PBGuildEleInfo")]
	[System.Serializable]
	public class PBGuildEleInfo : IExtensible
	{
		private int _loc;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "loc")]
		public int loc
		{
			get { return _loc; }
			set { _loc = value; }
		}

		private int _id;

		[ProtoMember(2, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "id")]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}

		private int _level;

		[ProtoMember(3, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "level")]
		public int level
		{
			get { return _level; }
			set { _level = value; }
		}

		private int _star;

		[ProtoMember(4, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "star")]
		public int star
		{
			get { return _star; }
			set { _star = value; }
		}

		private int _exp;

		[ProtoMember(5, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "exp")]
		public int exp
		{
			get { return _exp; }
			set { _exp = value; }
		}

		/// <summary>
		/// The DefaultValue attribute and the initializer must stay equal. The writer skips the
		/// field when it equals the attribute's value, and a reader that does not see it keeps the
		/// initializer's value, so unequal values would change add_exp across a round trip.
		/// </summary>
		private int _add_exp = 0;

		[System.ComponentModel.DefaultValue(0)]
		[ProtoMember(6, IsRequired = false, DataFormat = DataFormat.TwosComplement, Name = "add_exp")]
		public int add_exp
		{
			get { return _add_exp; }
			set { _add_exp = value; }
		}

		private int _old_level = 0;

		[System.ComponentModel.DefaultValue(0)]
		[ProtoMember(7, IsRequired = false, DataFormat = DataFormat.TwosComplement, Name = "old_level")]
		public int old_level
		{
			get { return _old_level; }
			set { _old_level = value; }
		}

		private IExtension extensionObject;

		/// <summary>
		/// Delegates to protobuf-net's helper, which stores the extension in extensionObject by
		/// reference, so unknown tags survive a read-and-write cycle.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
