/*
 * Maps a protobuf message whose only field, number 1, is a repeated list of PBPairStr entries,
 * with unrecognised fields kept in an extension object.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Team_Boss_Push_Score_response")]
	[System.Serializable]
	public class Team_Boss_Push_Score_response : IExtensible
	{
		/// <summary>
		/// Readonly and get-only, so protobuf-net adds decoded entries to this same list.
		/// </summary>
		private readonly List<PBPairStr> _pair = new List<PBPairStr>();

		[ProtoMember(1, DataFormat = DataFormat.Default, Name = "pair")]
		public List<PBPairStr> pair
		{
			get { return _pair; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
