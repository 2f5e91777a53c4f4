/*
 * Defines a protobuf-net message for a team, with required integers id, levelMin, levelMax and
 * type, a repeated PBMember list, and two optional integers that default to 0. Unknown fields are
 * kept in the extension object.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "PBTeam")]
	[System.Serializable]
	public class PBTeam : IExtensible
	{
		private int _id;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "id")]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}

		private int _levelMin;

		/// <summary>
		/// levelMin and levelMax are stored independently, and this class does not check that
		/// levelMin is at most levelMax.
		/// </summary>
		[ProtoMember(2, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "levelMin")]
		public int levelMin
		{
			get { return _levelMin; }
			set { _levelMin = value; }
		}

		private int _levelMax;

		[ProtoMember(3, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "levelMax")]
		public int levelMax
		{
			get { return _levelMax; }
			set { _levelMax = value; }
		}

		/// <summary>
		/// Members are written as repeated length-delimited field 4 entries, and deserialization
		/// appends them to this list.
		/// </summary>
		private readonly List<PBMember> _member = new List<PBMember>();

		[ProtoMember(4, DataFormat = DataFormat.Default, Name = "member")]
		public List<PBMember> member
		{
			get { return _member; }
		}

		private int _roleNum = 0;

		/// <summary>
		/// Because roleNum is optional with a default of 0, a zero is omitted from the output and a
		/// reader that finds no field 5 keeps 0.
		/// </summary>
		[System.ComponentModel.DefaultValue(0)]
		[ProtoMember(5, IsRequired = false, DataFormat = DataFormat.TwosComplement, Name = "roleNum")]
		public int roleNum
		{
			get { return _roleNum; }
			set { _roleNum = value; }
		}

		private int _type;

		/// <summary>
		/// Because type is required, it is written even when zero, unlike the optional fields 5 and
		/// 7.
		/// </summary>
		[ProtoMember(6, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "type")]
		public int type
		{
			get { return _type; }
			set { _type = value; }
		}

		private int _team_boss_id = 0;

		/// <summary>
		/// Likewise, a team_boss_id of 0 is not written, so a reader cannot tell an explicit 0 from
		/// a missing field.
		/// </summary>
		[System.ComponentModel.DefaultValue(0)]
		[ProtoMember(7, IsRequired = false, DataFormat = DataFormat.TwosComplement, Name = "team_boss_id")]
		public int team_boss_id
		{
			get { return _team_boss_id; }
			set { _team_boss_id = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
