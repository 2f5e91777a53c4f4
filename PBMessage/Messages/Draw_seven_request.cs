/*
 * Sends one required int32 day at tag 1.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Draw_seven_request")]
	[System.Serializable]
	public class Draw_seven_request : IExtensible
	{
		/// <summary>
		/// day is not range-checked, so day = 7 encodes as 0x08 0x07.
		/// </summary>
		private int _day;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "day")]
		public int day
		{
			get { return _day; }
			set { _day = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
