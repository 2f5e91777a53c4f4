/*
 * Serializes one required int, action at tag 1, as a varint even when it is zero. Unrecognized
 * tags go to the lazily created extension object.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Team_Add_Robot_request")]
	[System.Serializable]
	public class Team_Add_Robot_request : IExtensible
	{
		private int _action;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "action")]
		public int action
		{
			get { return _action; }
			set { _action = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
