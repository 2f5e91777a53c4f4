/*
 * Defines a protobuf-net message with two required integers, an optional nested PBRechargeInfo and
 * a repeated PBExchangeCollection list. The nested message and the list are each serialized as
 * length-delimited submessages. Unknown fields are kept in the extension object.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "PBRechargeActivity")]
	[System.Serializable]
	public class PBRechargeActivity : IExtensible
	{
		private int _huodongId;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "huodongId")]
		public int huodongId
		{
			get { return _huodongId; }
			set { _huodongId = value; }
		}

		private int _end_time;

		[ProtoMember(2, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "end_time")]
		public int end_time
		{
			get { return _end_time; }
			set { _end_time = value; }
		}

		/// <summary>
		/// The field starts as null; while it stays null, field 3 is omitted from the output, and
		/// readers must check for null before use.
		/// </summary>
		private PBRechargeInfo _chargeInfo = null;

		[System.ComponentModel.DefaultValue(null)]
		[ProtoMember(3, IsRequired = false, DataFormat = DataFormat.Default, Name = "chargeInfo")]
		public PBRechargeInfo chargeInfo
		{
			get { return _chargeInfo; }
			set { _chargeInfo = value; }
		}

		/// <summary>
		/// The list has no setter, so deserialized items are appended to this instance; an empty
		/// list writes nothing.
		/// </summary>
		private readonly List<PBExchangeCollection> _exchange = new List<PBExchangeCollection>();

		[ProtoMember(4, DataFormat = DataFormat.Default, Name = "exchange")]
		public List<PBExchangeCollection> exchange
		{
			get { return _exchange; }
		}

		private IExtension extensionObject;

		/// <summary>
		/// Extension storage is created only when createIfMissing is true.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
