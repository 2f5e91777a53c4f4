/*
 * A response message with three required values: two integers under tags 1 and 2, and a 64-bit
 * role_id under tag 3. All three are written even when zero.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Fashion_Update_response")]
	[System.Serializable]
	public class Fashion_Update_response : IExtensible
	{
		private int _fashion_pos_1;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "fashion_pos_1")]
		public int fashion_pos_1
		{
			get { return _fashion_pos_1; }
			set { _fashion_pos_1 = value; }
		}

		private int _fashion_pos_2;

		[ProtoMember(2, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "fashion_pos_2")]
		public int fashion_pos_2
		{
			get { return _fashion_pos_2; }
			set { _fashion_pos_2 = value; }
		}

		/// <summary>
		/// Encoded as a varint like the ints. A negative value takes the full ten bytes, because
		/// TwosComplement sign-extends it to 64 bits.
		/// </summary>
		private long _role_id;

		[ProtoMember(3, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "role_id")]
		public long role_id
		{
			get { return _role_id; }
			set { _role_id = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
