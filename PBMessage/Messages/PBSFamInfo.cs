/*
 * Wraps a repeated list of PBSFInfo entries as field 1 of a protobuf-net message, and keeps
 * unknown fields in the extension object.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "PBSFamInfo")]
	[System.Serializable]
	public class PBSFamInfo : IExtensible
	{
		/// <summary>
		/// The list has no setter, so deserialized entries are appended to it; an empty list
		/// encodes as zero bytes.
		/// </summary>
		private readonly List<PBSFInfo> _values = new List<PBSFInfo>();

		[ProtoMember(1, DataFormat = DataFormat.Default, Name = "values")]
		public List<PBSFInfo> values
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
