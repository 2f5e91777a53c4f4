/*
 * Protobuf message holding guild member entries; protobuf-net appends each field-1 entry it reads
 * into the read-only info list.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Guild_Get_Member_List_response")]
	[System.Serializable]
	public class Guild_Get_Member_List_response : IExtensible
	{
		private readonly List<PBGuildMemeberInfo> _info = new List<PBGuildMemeberInfo>();

		[ProtoMember(1, DataFormat = DataFormat.Default, Name = "info")]
		public List<PBGuildMemeberInfo> info
		{
			get { return _info; }
		}

		/// <summary>
		/// Holds fields with unknown tags so they survive a read-write round trip.
		/// </summary>
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
