/*
 * Defines a protobuf-net message with a required integer, diff, and a repeated int list, element.
 * Unknown fields are kept in the extension object.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "PBTotemEle")]
	[System.Serializable]
	public class PBTotemEle : IExtensible
	{
		private int _diff;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "diff")]
		public int diff
		{
			get { return _diff; }
			set { _diff = value; }
		}

		/// <summary>
		/// The list is unpacked, so each value gets its own tag 0x10; deserialization appends to
		/// this instance.
		/// </summary>
		private readonly List<int> _element = new List<int>();

		[ProtoMember(2, DataFormat = DataFormat.TwosComplement, Name = "element")]
		public List<int> element
		{
			get { return _element; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
