/*
 * Defines a protobuf-net message with a required integer, price, and a repeated PBPair list,
 * goods. Unknown fields are kept in the extension object.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "PBRechargeActivityReward")]
	[System.Serializable]
	public class PBRechargeActivityReward : IExtensible
	{
		private int _price;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "price")]
		public int price
		{
			get { return _price; }
			set { _price = value; }
		}

		/// <summary>
		/// The list is read-only as a reference, so deserialization appends PBPair items to it and
		/// callers fill it with Add.
		/// </summary>
		private readonly List<PBPair> _goods = new List<PBPair>();

		[ProtoMember(2, DataFormat = DataFormat.Default, Name = "goods")]
		public List<PBPair> goods
		{
			get { return _goods; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
