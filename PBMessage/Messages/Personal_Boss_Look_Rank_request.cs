/*
 * Protobuf-net request carrying a single required int instance_id in field 1. Because it is
 * required, it is sent even when its value is 0.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Personal_Boss_Look_Rank_request")]
	[System.Serializable]
	public class Personal_Boss_Look_Rank_request : IExtensible
	{
		private int _instance_id;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "instance_id")]
		public int instance_id
		{
			get { return _instance_id; }
			set { _instance_id = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
