/*
 * A protobuf-net response that pairs a repeated list of nested PBPair messages with one required
 * integer. GetExtensionObject keeps unknown tags in extensionObject, so fields this class does not
 * declare survive a decode and re-encode.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Money_Refresh_response")]
	[System.Serializable]
	public class Money_Refresh_response : IExtensible
	{
		private readonly List<PBPair> _items = new List<PBPair>();

		[ProtoMember(1, DataFormat = DataFormat.Default, Name = "items")]
		public List<PBPair> items
		{
			get { return _items; }
		}

		private int _from;

		/// <summary>
		/// Required, so even a zero value is written. TwosComplement encodes negatives as
		/// full-width varints, for example -1 takes ten bytes.
		/// </summary>
		[ProtoMember(2, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "from")]
		public int from
		{
			get { return _from; }
			set { _from = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
