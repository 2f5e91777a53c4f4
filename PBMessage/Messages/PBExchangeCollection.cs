/*
 * A protobuf-net message in which every scalar is optional with default 0 and is omitted when
 * zero, plus a repeated PBPair goods list. A fresh instance with no goods encodes to zero bytes.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "PBExchangeCollection")]
	[System.Serializable]
	public class PBExchangeCollection : IExtensible
	{
		/// <summary>
		/// Default 0 is skipped on encode, so a sort of 0 arrives as "absent" and decodes back to
		/// 0.
		/// </summary>
		private int _sort = 0;

		[System.ComponentModel.DefaultValue(0)]
		[ProtoMember(1, IsRequired = false, DataFormat = DataFormat.TwosComplement, Name = "sort")]
		public int sort
		{
			get { return _sort; }
			set { _sort = value; }
		}

		private readonly List<PBPair> _goods = new List<PBPair>();

		[ProtoMember(2, DataFormat = DataFormat.Default, Name = "goods")]
		public List<PBPair> goods
		{
			get { return _goods; }
		}

		/// <summary>
		/// The integer under tag 3 follows the goods list under tag 2; the declaration order
		/// matches the tag order here.
		/// </summary>
		private int _product = 0;

		[System.ComponentModel.DefaultValue(0)]
		[ProtoMember(3, IsRequired = false, DataFormat = DataFormat.TwosComplement, Name = "product")]
		public int product
		{
			get { return _product; }
			set { _product = value; }
		}

		/// <summary>
		/// maxNum and num are independent. Nothing here enforces num &lt;= maxNum or any lower
		/// bound.
		/// </summary>
		private int _maxNum = 0;

		[System.ComponentModel.DefaultValue(0)]
		[ProtoMember(4, IsRequired = false, DataFormat = DataFormat.TwosComplement, Name = "maxNum")]
		public int maxNum
		{
			get { return _maxNum; }
			set { _maxNum = value; }
		}

		private int _num = 0;

		[System.ComponentModel.DefaultValue(0)]
		[ProtoMember(5, IsRequired = false, DataFormat = DataFormat.TwosComplement, Name = "num")]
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
