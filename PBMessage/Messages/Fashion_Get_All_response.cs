/*
 * A response message whose only content is a list of integers under tag 1. Each integer is written
 * as its own unpacked varint field.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Fashion_Get_All_response")]
	[System.Serializable]
	public class Fashion_Get_All_response : IExtensible
	{
		/// <summary>
		/// The list is get-only, so deserializing appends into this same list.
		/// </summary>
		private readonly List<int> _fashions = new List<int>();

		[ProtoMember(1, DataFormat = DataFormat.TwosComplement, Name = "fashions")]
		public List<int> fashions
		{
			get { return _fashions; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
