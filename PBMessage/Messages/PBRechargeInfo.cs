/*
 * Defines a protobuf-net message with an optional integer, charge, a repeated int list, drawAward,
 * and a repeated PBRechargeActivityReward list. Unknown fields are kept in the extension object.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "PBRechargeInfo")]
	[System.Serializable]
	public class PBRechargeInfo : IExtensible
	{
		private int _charge = 0;

		/// <summary>
		/// Because the field is optional with a default of 0, a zero charge is not written; a
		/// reader that finds no field 1 keeps the initializer's 0.
		/// </summary>
		[System.ComponentModel.DefaultValue(0)]
		[ProtoMember(1, IsRequired = false, DataFormat = DataFormat.TwosComplement, Name = "charge")]
		public int charge
		{
			get { return _charge; }
			set { _charge = value; }
		}

		private readonly List<int> _drawAward = new List<int>();

		/// <summary>
		/// The list is not packed, so each element carries its own tag 0x10; for example, [5, 7] is
		/// written as 0x10 0x05 0x10 0x07.
		/// </summary>
		[ProtoMember(2, DataFormat = DataFormat.TwosComplement, Name = "drawAward")]
		public List<int> drawAward
		{
			get { return _drawAward; }
		}

		private readonly List<PBRechargeActivityReward> _reward_info = new List<PBRechargeActivityReward>();

		/// <summary>
		/// Each reward is written as its own length-delimited field 3 entry, in list order.
		/// </summary>
		[ProtoMember(3, DataFormat = DataFormat.Default, Name = "reward_info")]
		public List<PBRechargeActivityReward> reward_info
		{
			get { return _reward_info; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
