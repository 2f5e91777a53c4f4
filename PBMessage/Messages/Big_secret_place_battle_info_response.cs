/*
 * Protobuf message with an optional PBPair score (field 1) and a required int id (field 2). score
 * stays null when the sender leaves it out, while id is always written and reads as 0 if it was
 * never set.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Big_secret_place_battle_info_response")]
	[System.Serializable]
	public class Big_secret_place_battle_info_response : IExtensible
	{
		private PBPair _score = null;

		[System.ComponentModel.DefaultValue(null)]
		[ProtoMember(1, IsRequired = false, DataFormat = DataFormat.Default, Name = "score")]
		public PBPair score
		{
			get { return _score; }
			set { _score = value; }
		}

		private int _id;

		[ProtoMember(2, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "id")]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
