/*
 * Protobuf message with one repeated int field, ids, written unpacked with one tag per element; an
 * empty list writes nothing and reads back as an empty list.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Activity_Rank_List_response")]
	[System.Serializable]
	public class Activity_Rank_List_response : IExtensible
	{
		private List<int> _ids = new List<int>();

		[ProtoMember(1, DataFormat = DataFormat.TwosComplement, Name = "ids")]
		public List<int> ids
		{
			get { return _ids; }
			set { _ids = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
