/*
 * Carries two required ints, type at tag 1 and num at tag 2. Both are always written, because
 * IsRequired forces output even for zero.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Success_capacity_info_response")]
	[System.Serializable]
	public class Success_capacity_info_response : IExtensible
	{
		private int _type;

		/// <summary>
		/// TwosComplement encodes a plain varint, so a negative value such as -1 takes ten bytes on
		/// the wire.
		/// </summary>
		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "type")]
		public int type
		{
			get { return _type; }
			set { _type = value; }
		}

		private int _num;

		[ProtoMember(2, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "num")]
		public int num
		{
			get { return _num; }
			set { _num = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
