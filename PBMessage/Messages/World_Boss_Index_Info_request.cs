/*
 * Protobuf-net contract carrying one required int, model_id, as field 1.
 * World_Boss_Reward_Info_request uses the same single-field layout, so their encoded bytes are
 * interchangeable.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "World_Boss_Index_Info_request")]
	[System.Serializable]
	public class World_Boss_Index_Info_request : IExtensible
	{
		private int _model_id;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "model_id")]
		public int model_id
		{
			get { return _model_id; }
			set { _model_id = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
