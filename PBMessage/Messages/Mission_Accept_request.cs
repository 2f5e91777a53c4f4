/*
 * A protobuf-net request that carries a single integer under tag 1. Because the field is marked
 * required, it is written even when it is zero, so the receiver always gets an explicit value.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Mission_Accept_request")]
	[System.Serializable]
	public class Mission_Accept_request : IExtensible
	{
		private int _mission_id;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "mission_id")]
		public int mission_id
		{
			get { return _mission_id; }
			set { _mission_id = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
