/*
 * Protobuf-net contract with two repeated PBPair lists, hide_box in field 1 and need_dia in field
 * 2. Each list is filled in place and encoded one element per tag.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Zodiac_quickly_hide_box_response")]
	[System.Serializable]
	public class Zodiac_quickly_hide_box_response : IExtensible
	{
		private readonly List<PBPair> _hide_box = new List<PBPair>();

		[ProtoMember(1, DataFormat = DataFormat.Default, Name = "hide_box")]
		public List<PBPair> hide_box
		{
			get { return _hide_box; }
		}

		/// <summary>
		/// The two lists are encoded independently, and nothing in this class ties their lengths or
		/// orders together. A reader matching entries across them relies solely on what the sender
		/// put in each.
		/// </summary>
		private readonly List<PBPair> _need_dia = new List<PBPair>();

		[ProtoMember(2, DataFormat = DataFormat.Default, Name = "need_dia")]
		public List<PBPair> need_dia
		{
			get { return _need_dia; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
