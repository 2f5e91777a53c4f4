/*
 * Sends a long id together with an int32 skillId and three more int32 values, x, y and face. All
 * five are required and encoded as varints at tags 1 to 5.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Check_Skill_Move_request")]
	[System.Serializable]
	public class Check_Skill_Move_request : IExtensible
	{
		/// <summary>
		/// id is int64 while the other four fields are int32, so only this field holds values
		/// beyond 2147483647.
		/// </summary>
		private long _id;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "id")]
		public long id
		{
			get { return _id; }
			set { _id = value; }
		}

		private int _skillId;

		[ProtoMember(2, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "skillId")]
		public int skillId
		{
			get { return _skillId; }
			set { _skillId = value; }
		}

		private int _x;

		[ProtoMember(3, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "x")]
		public int x
		{
			get { return _x; }
			set { _x = value; }
		}

		private int _y;

		[ProtoMember(4, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "y")]
		public int y
		{
			get { return _y; }
			set { _y = value; }
		}

		/// <summary>
		/// All five fields are written even when zero, so a message with every value 0 still takes
		/// ten bytes, two per field.
		/// </summary>
		private int _face;

		[ProtoMember(5, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "face")]
		public int face
		{
			get { return _face; }
			set { _face = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
