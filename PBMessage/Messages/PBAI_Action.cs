/*
 * A protobuf-net message holding a required 64-bit item number, a required integer action code and
 * a repeated list of 64-bit parameters. All numbers use plain varint (TwosComplement) encoding
 * rather than zigzag.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "PBAI_Action")]
	[System.Serializable]
	public class PBAI_Action : IExtensible
	{
		/// <summary>
		/// With TwosComplement, a negative long costs ten bytes on the wire, while small positive
		/// values take one or two.
		/// </summary>
		private long _itemId;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "itemId")]
		public long itemId
		{
			get { return _itemId; }
			set { _itemId = value; }
		}

		private int _actionType;

		[ProtoMember(2, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "actionType")]
		public int actionType
		{
			get { return _actionType; }
			set { _actionType = value; }
		}

		/// <summary>
		/// This list is get-only, so decoding appends into it. Reusing an instance for a second
		/// decode keeps the earlier items unless the caller clears the list first.
		/// </summary>
		private readonly List<long> _param1 = new List<long>();

		[ProtoMember(3, DataFormat = DataFormat.TwosComplement, Name = "param1")]
		public List<long> param1
		{
			get { return _param1; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
