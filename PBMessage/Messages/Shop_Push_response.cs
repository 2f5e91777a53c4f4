/*
 * Pushes a list of integer types under tag 1 and has no other fields.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Shop_Push_response")]
	[System.Serializable]
	public class Shop_Push_response : IExtensible
	{
		/// <summary>
		/// Written unpacked, one varint per element. An empty list produces no bytes, and the
		/// getter never returns null.
		/// </summary>
		private readonly List<int> _type = new List<int>();

		[ProtoMember(1, DataFormat = DataFormat.TwosComplement, Name = "type")]
		public List<int> type
		{
			get { return _type; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
