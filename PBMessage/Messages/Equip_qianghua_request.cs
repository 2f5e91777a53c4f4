/*
 * Holds two required ints: pos as field 1 and num as field 2. protobuf-net writes both even when
 * they are zero.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Equip_qianghua_request")]
	[System.Serializable]
	public class Equip_qianghua_request : IExtensible
	{
		private int _pos;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "pos")]
		public int pos
		{
			get { return _pos; }
			set { _pos = value; }
		}


		private int _num;

		[ProtoMember(2, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "num")]
		public int num
		{
			get { return _num; }
			set { _num = value; }
		}

		/// <summary>
		/// Filled lazily by GetExtensionObject with fields this contract does not declare.
		/// </summary>
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
