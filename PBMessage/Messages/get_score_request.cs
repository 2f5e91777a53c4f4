/*
 * Protobuf-net request with one required int, score_id, in field 1. A value from 0 to 127 fits in
 * a single varint byte after the 0x08 header.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "get_score_request")]
	[System.Serializable]
	public class get_score_request : IExtensible
	{
		private int _score_id;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "score_id")]
		public int score_id
		{
			get { return _score_id; }
			set { _score_id = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
