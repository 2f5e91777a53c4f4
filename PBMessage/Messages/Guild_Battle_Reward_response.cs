/*
 * Holds the protobuf-net message Guild_Battle_Reward_response, whose only field is a repeated list
 * of PBPair at tag 1.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Guild_Battle_Reward_response")]
	[System.Serializable]
	public class Guild_Battle_Reward_response : IExtensible
	{
		/// <summary>
		/// The getter-only list is filled in place on decode. An empty list and an absent field
		/// look the same to a receiver.
		/// </summary>
		private readonly List<PBPair> _reward = new List<PBPair>();

		[ProtoMember(1, DataFormat = DataFormat.Default, Name = "reward")]
		public List<PBPair> reward
		{
			get { return _reward; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
