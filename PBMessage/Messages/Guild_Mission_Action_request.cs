/*
 * Protobuf request pairing an integer loc with an integer action code as fields 1 and 2; both are
 * required and written even at zero.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Guild_Mission_Action_request")]
	[System.Serializable]
	public class Guild_Mission_Action_request : IExtensible
	{
		private int _loc;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "loc")]
		public int loc
		{
			get { return _loc; }
			set { _loc = value; }
		}

		private int _action;

		[ProtoMember(2, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "action")]
		public int action
		{
			get { return _action; }
			set { _action = value; }
		}

		/// <summary>
		/// Keeps any fields with tags other than 1 and 2 so they are not lost when the message is
		/// serialized again.
		/// </summary>
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
