/*
 * Carries the protobuf-net message Guild_Battle_Info_response, which holds only a repeated list of
 * Guild_Battle entries at tag 1.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Guild_Battle_Info_response")]
	[System.Serializable]
	public class Guild_Battle_Info_response : IExtensible
	{
		/// <summary>
		/// The property is getter-only and the field is readonly. protobuf-net fills this existing
		/// list rather than assigning a new one, so it is initialized here.
		/// </summary>
		private readonly List<Guild_Battle> _guild_list = new List<Guild_Battle>();

		[ProtoMember(1, DataFormat = DataFormat.Default, Name = "guild_list")]
		public List<Guild_Battle> guild_list
		{
			get { return _guild_list; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
