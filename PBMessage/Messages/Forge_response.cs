/*
 * A response message holding one required integer equip_only_id under tag 1, with the same type
 * and tag as the first field of Forge_request.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Forge_response")]
	[System.Serializable]
	public class Forge_response : IExtensible
	{
		private int _equip_only_id;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "equip_only_id")]
		public int equip_only_id
		{
			get { return _equip_only_id; }
			set { _equip_only_id = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
