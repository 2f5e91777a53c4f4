/*
 * Holds the protobuf-net message Guild_Battle_Index_Info_response. It has three required ints
 * (status, battle_status and reward) around a repeated list of Guild_Battle entries at tag 3.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Guild_Battle_Index_Info_response")]
	[System.Serializable]
	public class Guild_Battle_Index_Info_response : IExtensible
	{
		private int _status;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "status")]
		public int status
		{
			get { return _status; }
			set { _status = value; }
		}

		private int _battle_status;

		[ProtoMember(2, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "battle_status")]
		public int battle_status
		{
			get { return _battle_status; }
			set { _battle_status = value; }
		}

		/// <summary>
		/// protobuf-net appends decoded items to this list through the getter. Merging into an
		/// instance that already holds items adds to them rather than replacing them.
		/// </summary>
		private readonly List<Guild_Battle> _guild_list = new List<Guild_Battle>();

		[ProtoMember(3, DataFormat = DataFormat.Default, Name = "guild_list")]
		public List<Guild_Battle> guild_list
		{
			get { return _guild_list; }
		}

		private int _reward;

		/// <summary>
		/// Tag numbers, not property names or declaration order, identify fields on the wire. Tag 4
		/// must stay matched with the peer's schema.
		/// </summary>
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
