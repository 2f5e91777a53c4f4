/*
 * Protobuf-net response whose only content is a repeated PBString list no1 in field 1. The list is
 * get-only and pre-created, so decoded elements are appended to it in wire order.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Personal_Boss_Look_Rank_response")]
	[System.Serializable]
	public class Personal_Boss_Look_Rank_response : IExtensible
	{
		private readonly List<PBString> _no1 = new List<PBString>();

		[ProtoMember(1, DataFormat = DataFormat.Default, Name = "no1")]
		public List<PBString> no1
		{
			get { return _no1; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
