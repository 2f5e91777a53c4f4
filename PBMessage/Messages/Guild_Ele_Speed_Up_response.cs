/*
 * Wraps one optional PBGuildEleInfo in the protobuf-net message Guild_Ele_Speed_Up_response.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Guild_Ele_Speed_Up_response")]
	[System.Serializable]
	public class Guild_Ele_Speed_Up_response : IExtensible
	{
		private PBGuildEleInfo _info = null;

		/// <summary>
		/// A null info writes nothing. When tag 1 is absent the property decodes as null, so
		/// readers can receive null here.
		/// </summary>
		[System.ComponentModel.DefaultValue(null)]
		[ProtoMember(1, IsRequired = false, DataFormat = DataFormat.Default, Name = "info")]
		public PBGuildEleInfo info
		{
			get { return _info; }
			set { _info = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
