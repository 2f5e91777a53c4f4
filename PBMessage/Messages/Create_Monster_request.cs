/*
 * Sends a repeated list of int32 ids at tag 1 and nothing else.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Create_Monster_request")]
	[System.Serializable]
	public class Create_Monster_request : IExtensible
	{
		/// <summary>
		/// The list is not packed, so each id is written with its own 0x08 key, and an empty list
		/// yields an empty message.
		/// </summary>
		private readonly List<int> _ids = new List<int>();

		[ProtoMember(1, DataFormat = DataFormat.TwosComplement, Name = "ids")]
		public List<int> ids
		{
			get { return _ids; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
