/*
 * Protobuf-net contract wrapping only buff, a repeated field 1 of PBPair messages held in a
 * getter-only list that decoding appends to.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Zodiac_buff_response")]
	[System.Serializable]
	public class Zodiac_buff_response : IExtensible
	{
		private readonly List<PBPair> _buff = new List<PBPair>();

		[ProtoMember(1, DataFormat = DataFormat.Default, Name = "buff")]
		public List<PBPair> buff
		{
			get { return _buff; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
