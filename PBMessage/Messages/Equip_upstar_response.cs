/*
 * Returns two required varint ints: up_star_result as field 1 and up_star_pro as field 2. Both are
 * written even when zero.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Equip_upstar_response")]
	[System.Serializable]
	public class Equip_upstar_response : IExtensible
	{
		private int _up_star_result;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "up_star_result")]
		public int up_star_result
		{
			get { return _up_star_result; }
			set { _up_star_result = value; }
		}


		private int _up_star_pro;

		/// <summary>
		/// A negative value here would encode as a ten-byte varint, while small positive values
		/// take one or two bytes.
		/// </summary>
		[ProtoMember(2, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "up_star_pro")]
		public int up_star_pro
		{
			get { return _up_star_pro; }
			set { _up_star_pro = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
