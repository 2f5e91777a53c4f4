/*
 * A request message with a required integer equip_only_id under tag 1 and a required bool under
 * tag 2.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Forge_request")]
	[System.Serializable]
	public class Forge_request : IExtensible
	{
		private int _equip_only_id;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "equip_only_id")]
		public int equip_only_id
		{
			get { return _equip_only_id; }
			set { _equip_only_id = value; }
		}

		/// <summary>
		/// Encoded as a varint 0 or 1 with key byte 0x10. It is written even when false, so a false
		/// flag costs the two bytes 10 00.
		/// </summary>
		private bool _is_use_stone_for_skill;

		[ProtoMember(2, IsRequired = true, DataFormat = DataFormat.Default, Name = "is_use_stone_for_skill")]
		public bool is_use_stone_for_skill
		{
			get { return _is_use_stone_for_skill; }
			set { _is_use_stone_for_skill = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
