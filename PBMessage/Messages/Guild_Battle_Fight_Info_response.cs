using System.Collections.Generic;
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Guild_Battle_Fight_Info_response")]
	[System.Serializable]
	public class Guild_Battle_Fight_Info_response : IExtensible
	{
		/// <summary>
		/// Carries the protobuf-net message Guild_Battle_Fight_Info_response, which has one
		/// repeated field of PBGuildBattleCampInfo items.
		/// </summary>
		private readonly List<PBGuildBattleCampInfo> _info = new List<PBGuildBattleCampInfo>();

		/// <summary>
		/// An empty list writes nothing for tag 1, so an empty list and an absent field decode the
		/// same way.
		/// </summary>
		[ProtoMember(1, DataFormat = DataFormat.Default, Name = "info")]
		public List<PBGuildBattleCampInfo> info
		{
			get { return _info; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
