/*
 * Protobuf message returning mission entries plus three integer counters. The entries fill a
 * getter-only list in place, while the counters are plain settable ints.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Guild_Get_Missions_response")]
	[System.Serializable]
	public class Guild_Get_Missions_response : IExtensible
	{
		/// <summary>
		/// The field is readonly, so no new list is ever swapped in; callers add or clear entries
		/// on this instance.
		/// </summary>
		private readonly List<PBIntParams> _missions = new List<PBIntParams>();

		[ProtoMember(1, DataFormat = DataFormat.Default, Name = "missions")]
		public List<PBIntParams> missions
		{
			get { return _missions; }
		}

		private int _normal_mission_num;

		/// <summary>
		/// IsRequired makes protobuf-net write this field even when it is 0, so tag 2 appears on
		/// the wire whatever the count.
		/// </summary>
		[ProtoMember(2, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "normal_mission_num")]
		public int normal_mission_num
		{
			get { return _normal_mission_num; }
			set { _normal_mission_num = value; }
		}

		private int _pick_mission_num;

		[ProtoMember(3, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "pick_mission_num")]
		public int pick_mission_num
		{
			get { return _pick_mission_num; }
			set { _pick_mission_num = value; }
		}

		private int _reward;

		[ProtoMember(4, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "reward")]
		public int reward
		{
			get { return _reward; }
			set { _reward = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
