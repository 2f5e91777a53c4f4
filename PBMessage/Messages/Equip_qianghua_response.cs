/*
 * Returns one required int, num, as protobuf field 1. It is written even when zero, and unmapped
 * incoming fields are kept in extensionObject.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Equip_qianghua_response")]
	[System.Serializable]
	public class Equip_qianghua_response : IExtensible
	{
		private int _num;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "num")]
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
