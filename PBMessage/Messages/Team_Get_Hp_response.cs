/*
 * Maps a protobuf message whose field 1 is a repeated list of PBPair64 entries, with an extension
 * object for unknown fields.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Team_Get_Hp_response")]
	[System.Serializable]
	public class Team_Get_Hp_response : IExtensible
	{
		/// <summary>
		/// An empty list writes nothing for field 1.
		/// </summary>
		private readonly List<PBPair64> _hps = new List<PBPair64>();

		[ProtoMember(1, DataFormat = DataFormat.Default, Name = "hps")]
		public List<PBPair64> hps
		{
			get { return _hps; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
