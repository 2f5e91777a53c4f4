/*
 * Holds a protobuf-net message, Guild_Battle_Army_response, whose only content is a repeated list
 * of Guild_Battle_Army_Info entries at tag 1.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Guild_Battle_Army_response")]
	[System.Serializable]
	public class Guild_Battle_Army_response : IExtensible
	{
		/// <summary>
		/// protobuf-net adds decoded entries to this instance through the getter, so it must start
		/// non-null.
		/// </summary>
		private readonly List<Guild_Battle_Army_Info> _armys = new List<Guild_Battle_Army_Info>();

		[ProtoMember(1, DataFormat = DataFormat.Default, Name = "armys")]
		public List<Guild_Battle_Army_Info> armys
		{
			get { return _armys; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
