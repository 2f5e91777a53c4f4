/*
 * Protobuf-net contract with a repeated int list, reward, in field 1 and a required int
 * donate_total in field 2.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "World_Boss_Reward_Info_response")]
	[System.Serializable]
	public class World_Boss_Reward_Info_response : IExtensible
	{
		/// <summary>
		/// reward is not marked packed, so each integer is written under its own tag; a list of
		/// three values produces three field-1 entries.
		/// </summary>
		private readonly List<int> _reward = new List<int>();

		[ProtoMember(1, DataFormat = DataFormat.TwosComplement, Name = "reward")]
		public List<int> reward
		{
			get { return _reward; }
		}

		private int _donate_total;

		[ProtoMember(2, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "donate_total")]
		public int donate_total
		{
			get { return _donate_total; }
			set { _donate_total = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
