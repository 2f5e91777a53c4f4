/*
 * Protobuf-net response with the same shape as the request: an optional nested action in field 1
 * that stays null when it is absent, plus an extension object for unknown fields.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "AI_Action_Synchronize_response")]
	[System.Serializable]
	public class AI_Action_Synchronize_response : IExtensible
	{
		private PBAI_Action _action = null;

		[System.ComponentModel.DefaultValue(null)]
		[ProtoMember(1, IsRequired = false, DataFormat = DataFormat.Default, Name = "action")]
		public PBAI_Action action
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
