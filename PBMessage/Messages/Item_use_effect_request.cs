/*
 * Protobuf request carrying three required integers, onlyId, num and target, in fields 1 to 3;
 * each is written even when it is zero.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Item_use_effect_request")]
	[System.Serializable]
	public class Item_use_effect_request : IExtensible
	{
		private int _onlyId;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "onlyId")]
		public int onlyId
		{
			get { return _onlyId; }
			set { _onlyId = value; }
		}

		private int _num;

		/// <summary>
		/// No bounds are applied here; a num of 5 is written as field-2 tag byte 0x10 followed by
		/// 0x05, and a negative num as ten value bytes.
		/// </summary>
		[ProtoMember(2, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "num")]
		public int num
		{
			get { return _num; }
			set { _num = value; }
		}

		private int _target;

		[ProtoMember(3, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "target")]
		public int target
		{
			get { return _target; }
			set { _target = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
