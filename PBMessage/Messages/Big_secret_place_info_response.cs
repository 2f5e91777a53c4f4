/*
 * Protobuf message with three required fields: the ints floor and score and the bool is_get_time.
 * Because each is required, 0 and false are still written. The bool uses the default format, which
 * encodes it as a varint of 0 or 1.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Big_secret_place_info_response")]
	[System.Serializable]
	public class Big_secret_place_info_response : IExtensible
	{
		private int _floor;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "floor")]
		public int floor
		{
			get { return _floor; }
			set { _floor = value; }
		}

		private int _score;

		[ProtoMember(2, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "score")]
		public int score
		{
			get { return _score; }
			set { _score = value; }
		}

		private bool _is_get_time;

		[ProtoMember(3, IsRequired = true, DataFormat = DataFormat.Default, Name = "is_get_time")]
		public bool is_get_time
		{
			get { return _is_get_time; }
			set { _is_get_time = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
