/*
 * Protobuf-net message carrying a list of PBPair values under field 1. The serializer's Write for
 * this type emits each pair as its own record and nothing for an empty list.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "all_title_response")]
	[System.Serializable]
	public class all_title_response : IExtensible
	{
		/// <summary>
		/// The serializer's Read appends decoded pairs to this list, because the list is never
		/// null.
		/// </summary>
		private readonly List<PBPair> _values = new List<PBPair>();

		[ProtoMember(1, DataFormat = DataFormat.Default, Name = "values")]
		public List<PBPair> values
		{
			get { return _values; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
