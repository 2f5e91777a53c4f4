/*
 * Wraps one optional Guild_Battle_Army_Info under tag 1 in the protobuf-net message
 * Guild_Battle_Push_Apply_response.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Guild_Battle_Push_Apply_response")]
	[System.Serializable]
	public class Guild_Battle_Push_Apply_response : IExtensible
	{
		private Guild_Battle_Army_Info _army = null;

		/// <summary>
		/// This field is optional with a null default. A null army writes nothing, and the property
		/// stays null after decoding when tag 1 is absent.
		/// </summary>
		[System.ComponentModel.DefaultValue(null)]
		[ProtoMember(1, IsRequired = false, DataFormat = DataFormat.Default, Name = "army")]
		public Guild_Battle_Army_Info army
		{
			get { return _army; }
			set { _army = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
