/*
 * Holds the protobuf-net message Guild_Get_Logs_response, with a single repeated list of
 * PBGuildLog at tag 1.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Guild_Get_Logs_response")]
	[System.Serializable]
	public class Guild_Get_Logs_response : IExtensible
	{
		/// <summary>
		/// Entries are appended as they are decoded, so the list order matches the wire order.
		/// </summary>
		private readonly List<PBGuildLog> _logs = new List<PBGuildLog>();

		[ProtoMember(1, DataFormat = DataFormat.Default, Name = "logs")]
		public List<PBGuildLog> logs
		{
			get { return _logs; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
