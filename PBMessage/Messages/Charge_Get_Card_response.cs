/*
 * Holds two required int32 counters, normal_days at tag 1 and high_days at tag 2, encoded as
 * varints with no range checks.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Charge_Get_Card_response")]
	[System.Serializable]
	public class Charge_Get_Card_response : IExtensible
	{
		private int _normal_days;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "normal_days")]
		public int normal_days
		{
			get { return _normal_days; }
			set { _normal_days = value; }
		}

		/// <summary>
		/// A value of 0 is still written because the field is required. A value of 200 takes two
		/// varint bytes, 0xC8 0x01.
		/// </summary>
		private int _high_days;

		[ProtoMember(2, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "high_days")]
		public int high_days
		{
			get { return _high_days; }
			set { _high_days = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
