/*
 * Protobuf message wrapping one optional PBGuildLog as field 1.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Guild_Push_Log_response")]
	[System.Serializable]
	public class Guild_Push_Log_response : IExtensible
	{
		/// <summary>
		/// Null by default; when null, the log field is left out of the output, and a message
		/// without it reads back as null.
		/// </summary>
		private PBGuildLog _log = null;

		[System.ComponentModel.DefaultValue(null)]
		[ProtoMember(1, IsRequired = false, DataFormat = DataFormat.Default, Name = "log")]
		public PBGuildLog log
		{
			get { return _log; }
			set { _log = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
