/*
 * Maps a protobuf message whose field 1 is a repeated list of PBPos entries, with unknown fields
 * held in an extension object.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Team_Get_Pos_response")]
	[System.Serializable]
	public class Team_Get_Pos_response : IExtensible
	{
		private readonly List<PBPos> _pos = new List<PBPos>();

		[ProtoMember(1, DataFormat = DataFormat.Default, Name = "pos")]
		public List<PBPos> pos
		{
			get { return _pos; }
		}

		/// <summary>
		/// Stays null until GetExtensionObject is called with createIfMissing set to true.
		/// </summary>
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
