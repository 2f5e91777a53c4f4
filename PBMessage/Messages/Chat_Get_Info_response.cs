/*
 * Returns an optional PBEquip message at tag 1. When that tag is absent, the property stays null.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Chat_Get_Info_response")]
	[System.Serializable]
	public class Chat_Get_Info_response : IExtensible
	{
		private PBEquip _equip = null;

		/// <summary>
		/// With DefaultValue(null) and IsRequired false, a null equip is left out of the output, so
		/// code reading this reply has to handle null.
		/// </summary>
		[System.ComponentModel.DefaultValue(null)]
		[ProtoMember(1, IsRequired = false, DataFormat = DataFormat.Default, Name = "equip")]
		public PBEquip equip
		{
			get { return _equip; }
			set { _equip = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
