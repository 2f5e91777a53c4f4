/*
 * Packs a chat request: a channel_id, a type, a content string, a role_id, a time and a sound_info
 * string, all required, plus three repeated int32 lists, ids, concerns and team_infos.
 * protobuf-net emits members in tag order 1 to 9. Strings are UTF-8 length-delimited fields, and
 * integers are varints.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Chat_Receive_request")]
	[System.Serializable]
	public class Chat_Receive_request : IExtensible
	{
		private int _channel_id;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "channel_id")]
		public int channel_id
		{
			get { return _channel_id; }
			set { _channel_id = value; }
		}

		/// <summary>
		/// The list is repeated without IsPacked, so each int carries its own key: ids [3, 7]
		/// encodes as 0x10 0x03 0x10 0x07.
		/// </summary>
		private readonly List<int> _ids = new List<int>();

		[ProtoMember(2, DataFormat = DataFormat.TwosComplement, Name = "ids")]
		public List<int> ids
		{
			get { return _ids; }
		}

		private int _type;

		[ProtoMember(3, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "type")]
		public int type
		{
			get { return _type; }
			set { _type = value; }
		}

		/// <summary>
		/// content is written as UTF-8 with a length prefix, so "hi" at tag 4 becomes 0x22 0x02
		/// 0x68 0x69.
		/// </summary>
		private string _content;

		[ProtoMember(4, IsRequired = true, DataFormat = DataFormat.Default, Name = "content")]
		public string content
		{
			get { return _content; }
			set { _content = value; }
		}

		/// <summary>
		/// role_id is int64, unlike the int32 values in the ids list of this message.
		/// </summary>
		private long _role_id;

		[ProtoMember(5, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "role_id")]
		public long role_id
		{
			get { return _role_id; }
			set { _role_id = value; }
		}

		/// <summary>
		/// time is an int32, so it can hold values only up to 2147483647.
		/// </summary>
		private int _time;

		[ProtoMember(6, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "time")]
		public int time
		{
			get { return _time; }
			set { _time = value; }
		}

		/// <summary>
		/// concerns and team_infos use the same unpacked repeated layout as ids, at tags 7 and 8.
		/// </summary>
		private readonly List<int> _concerns = new List<int>();

		[ProtoMember(7, DataFormat = DataFormat.TwosComplement, Name = "concerns")]
		public List<int> concerns
		{
			get { return _concerns; }
		}

		private readonly List<int> _team_infos = new List<int>();

		[ProtoMember(8, DataFormat = DataFormat.TwosComplement, Name = "team_infos")]
		public List<int> team_infos
		{
			get { return _team_infos; }
		}

		private string _sound_info;

		[ProtoMember(9, IsRequired = true, DataFormat = DataFormat.Default, Name = "sound_info")]
		public string sound_info
		{
			get { return _sound_info; }
			set { _sound_info = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
