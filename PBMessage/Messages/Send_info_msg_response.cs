/*
 * Single required notice string under tag 1. Because it is required, it is written even when
 * empty, and unknown incoming fields are kept in the extension store.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Send_info_msg_response")]
	[System.Serializable]
	public class Send_info_msg_response : IExtensible
	{
		private string _notice;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.Default, Name = "notice")]
		public string notice
		{
			get { return _notice; }
			set { _notice = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
