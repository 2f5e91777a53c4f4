/*
 * Protobuf-net message with two readonly PBPair lists, has_got_title in field 1 and targetData in
 * field 2, each entry its own length-delimited record. Neither list is ever null, so reading
 * appends to them, and empty lists write nothing.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "title")]
	[System.Serializable]
	public class title : IExtensible
	{
		private readonly List<PBPair> _has_got_title = new List<PBPair>();

		[ProtoMember(1, DataFormat = DataFormat.Default, Name = "has_got_title")]
		public List<PBPair> has_got_title
		{
			get { return _has_got_title; }
		}

		private readonly List<PBPair> _targetData = new List<PBPair>();

		[ProtoMember(2, DataFormat = DataFormat.Default, Name = "targetData")]
		public List<PBPair> targetData
		{
			get { return _targetData; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
