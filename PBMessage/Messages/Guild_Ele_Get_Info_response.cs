/*
 * Holds the protobuf-net message Guild_Ele_Get_Info_response: a repeated list of PBGuildEleInfo
 * and an optional int time.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Guild_Ele_Get_Info_response")]
	[System.Serializable]
	public class Guild_Ele_Get_Info_response : IExtensible
	{
		private readonly List<PBGuildEleInfo> _infos = new List<PBGuildEleInfo>();

		[ProtoMember(1, DataFormat = DataFormat.Default, Name = "infos")]
		public List<PBGuildEleInfo> infos
		{
			get { return _infos; }
		}

		private int _time = 0;

		/// <summary>
		/// This field is optional with a default of 0. protobuf-net skips writing a zero time, and
		/// an absent field decodes to 0, so a receiver can't tell a sent zero from none.
		/// </summary>
		[System.ComponentModel.DefaultValue(0)]
		[ProtoMember(2, IsRequired = false, DataFormat = DataFormat.TwosComplement, Name = "time")]
		public int time
		{
			get { return _time; }
			set { _time = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
