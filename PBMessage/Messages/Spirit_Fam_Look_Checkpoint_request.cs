/*
 * Asks about one checkpoint by a required integer id under tag 1. The property is spelled
 * checkpoint_Id here, and the id is written even when 0.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Spirit_Fam_Look_Checkpoint_request")]
	[System.Serializable]
	public class Spirit_Fam_Look_Checkpoint_request : IExtensible
	{
		private int _checkpoint_Id;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "checkpoint_Id")]
		public int checkpoint_Id
		{
			get { return _checkpoint_Id; }
			set { _checkpoint_Id = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
