/*
 * Reports three required fields: a long guid at tag 1, an int skill at tag 2 and an int level at
 * tag 3. Each is always written as a two's-complement varint, even when zero.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Update_Effect_SkillLv_response")]
	[System.Serializable]
	public class Update_Effect_SkillLv_response : IExtensible
	{
		private long _guid;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "guid")]
		public long guid
		{
			get { return _guid; }
			set { _guid = value; }
		}

		private int _skill;

		[ProtoMember(2, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "skill")]
		public int skill
		{
			get { return _skill; }
			set { _skill = value; }
		}

		private int _level;

		[ProtoMember(3, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "level")]
		public int level
		{
			get { return _level; }
			set { _level = value; }
		}

		private IExtension extensionObject;

		/// <summary>
		/// Creates the extension store only when asked and none exists. It retains fields whose
		/// tags this class does not declare, so they are written back out.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
