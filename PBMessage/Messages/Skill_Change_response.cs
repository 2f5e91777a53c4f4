/*
 * Reports a skill swap as an old and a new integer id, both optional with default 0, under tags 1
 * and 2.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Skill_Change_response")]
	[System.Serializable]
	public class Skill_Change_response : IExtensible
	{
		/// <summary>
		/// A 0 is not written, so a receiver reads 0 both when the id was 0 and when it was never
		/// set.
		/// </summary>
		private int _oldSkill = 0;

		[System.ComponentModel.DefaultValue(0)]
		[ProtoMember(1, IsRequired = false, DataFormat = DataFormat.TwosComplement, Name = "oldSkill")]
		public int oldSkill
		{
			get { return _oldSkill; }
			set { _oldSkill = value; }
		}

		private int _newSkill = 0;

		[System.ComponentModel.DefaultValue(0)]
		[ProtoMember(2, IsRequired = false, DataFormat = DataFormat.TwosComplement, Name = "newSkill")]
		public int newSkill
		{
			get { return _newSkill; }
			set { _newSkill = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
