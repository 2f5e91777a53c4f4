/*
 * A protobuf-net response that holds two independent repeated fields: nested PBMission messages
 * under tag 1 and plain integers under tag 2. Both lists exist from construction and are filled in
 * place during decoding.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Mission_Get_List_response")]
	[System.Serializable]
	public class Mission_Get_List_response : IExtensible
	{
		private readonly List<PBMission> _mission = new List<PBMission>();

		[ProtoMember(1, DataFormat = DataFormat.Default, Name = "mission")]
		public List<PBMission> mission
		{
			get { return _mission; }
		}

		/// <summary>
		/// Nothing ties this list to the entries under tag 1, so the two lists can differ in length
		/// and order.
		/// </summary>
		private readonly List<int> _can_mission_id = new List<int>();

		[ProtoMember(2, DataFormat = DataFormat.TwosComplement, Name = "can_mission_id")]
		public List<int> can_mission_id
		{
			get { return _can_mission_id; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
