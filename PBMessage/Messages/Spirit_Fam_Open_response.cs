/*
 * Opening state made of three repeated lists: chapter stars and claimed rewards as pairs, and
 * hidden-stage info as PBSpiritFamHidden entries, under tags 1 to 3.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Spirit_Fam_Open_response")]
	[System.Serializable]
	public class Spirit_Fam_Open_response : IExtensible
	{
		/// <summary>
		/// Never null. Each pair is written as its own length-prefixed tag-1 sub-message, in list
		/// order.
		/// </summary>
		private readonly List<PBPair> _Chapter_Star = new List<PBPair>();

		[ProtoMember(1, DataFormat = DataFormat.Default, Name = "Chapter_Star")]
		public List<PBPair> Chapter_Star
		{
			get { return _Chapter_Star; }
		}

		private readonly List<PBPair> _has_got_reward = new List<PBPair>();

		[ProtoMember(2, DataFormat = DataFormat.Default, Name = "has_got_reward")]
		public List<PBPair> has_got_reward
		{
			get { return _has_got_reward; }
		}

		/// <summary>
		/// Filled independently of the two pair lists, and an empty list puts no tag 3 on the wire.
		/// </summary>
		private readonly List<PBSpiritFamHidden> _hidden_Info = new List<PBSpiritFamHidden>();

		[ProtoMember(3, DataFormat = DataFormat.Default, Name = "hidden_Info")]
		public List<PBSpiritFamHidden> hidden_Info
		{
			get { return _hidden_Info; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
