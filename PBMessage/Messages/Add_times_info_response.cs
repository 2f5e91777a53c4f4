/*
 * Protobuf message with a get-only list of PBPair entries in field 1. The list is created once per
 * instance and filled in place, never replaced.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Add_times_info_response")]
	[System.Serializable]
	public class Add_times_info_response : IExtensible
	{
		private readonly List<PBPair> _info = new List<PBPair>();

		[ProtoMember(1, DataFormat = DataFormat.Default, Name = "info")]
		public List<PBPair> info
		{
			get { return _info; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
