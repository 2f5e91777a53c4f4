/*
 * Describes one chat entry that mixes required and optional fields. channel_id, type and content
 * at tags 2 to 4 are always written, while role_id, name, job, lv, time and sound_info are
 * optional and dropped from the output when they equal their declared defaults. Four repeated
 * fields carry ids as PBPair messages, concerns as PBString messages, team_infos as unpacked int32
 * values and system_infos as strings. Chat_Get_World_response uses this type as its list element.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Chat_Send_response")]
	[System.Serializable]
	public class Chat_Send_response : IExtensible
	{
		/// <summary>
		/// The initializer and DefaultValue have to agree. protobuf-net skips writing 0 and leaves
		/// the field untouched on read, so with a different initializer an omitted 0 would decode
		/// as that initializer instead.
		/// </summary>
		private long _role_id = 0L;

		[System.ComponentModel.DefaultValue(0L)]
		[ProtoMember(1, IsRequired = false, DataFormat = DataFormat.TwosComplement, Name = "role_id")]
		public long role_id
		{
			get { return _role_id; }
			set { _role_id = value; }
		}

		private int _channel_id;

		[ProtoMember(2, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "channel_id")]
		public int channel_id
		{
			get { return _channel_id; }
			set { _channel_id = value; }
		}

		private int _type;

		[ProtoMember(3, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "type")]
		public int type
		{
			get { return _type; }
			set { _type = value; }
		}

		private string _content;

		[ProtoMember(4, IsRequired = true, DataFormat = DataFormat.Default, Name = "content")]
		public string content
		{
			get { return _content; }
			set { _content = value; }
		}

		private readonly List<PBPair> _ids = new List<PBPair>();

		[ProtoMember(5, DataFormat = DataFormat.Default, Name = "ids")]
		public List<PBPair> ids
		{
			get { return _ids; }
		}

		/// <summary>
		/// An empty name is not sent, and a reader that finds no tag 6 keeps the empty string, so
		/// empty and absent cannot be told apart.
		/// </summary>
		private string _name = "";

		[System.ComponentModel.DefaultValue("")]
		[ProtoMember(6, IsRequired = false, DataFormat = DataFormat.Default, Name = "name")]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}

		/// <summary>
		/// The same default rule applies here: job = 0 costs no bytes, and job = 3 costs two, 0x38
		/// 0x03.
		/// </summary>
		private int _job = 0;

		[System.ComponentModel.DefaultValue(0)]
		[ProtoMember(7, IsRequired = false, DataFormat = DataFormat.TwosComplement, Name = "job")]
		public int job
		{
			get { return _job; }
			set { _job = value; }
		}

		private int _lv = 0;

		[System.ComponentModel.DefaultValue(0)]
		[ProtoMember(8, IsRequired = false, DataFormat = DataFormat.TwosComplement, Name = "lv")]
		public int lv
		{
			get { return _lv; }
			set { _lv = value; }
		}

		private int _time = 0;

		[System.ComponentModel.DefaultValue(0)]
		[ProtoMember(9, IsRequired = false, DataFormat = DataFormat.TwosComplement, Name = "time")]
		public int time
		{
			get { return _time; }
			set { _time = value; }
		}

		private readonly List<PBString> _concerns = new List<PBString>();

		[ProtoMember(10, DataFormat = DataFormat.Default, Name = "concerns")]
		public List<PBString> concerns
		{
			get { return _concerns; }
		}

		private readonly List<int> _team_infos = new List<int>();

		[ProtoMember(11, DataFormat = DataFormat.TwosComplement, Name = "team_infos")]
		public List<int> team_infos
		{
			get { return _team_infos; }
		}

		/// <summary>
		/// Each string is written as a separate tag 12 entry, and an empty string inside the list
		/// is still written as a zero-length entry.
		/// </summary>
		private readonly List<string> _system_infos = new List<string>();

		[ProtoMember(12, DataFormat = DataFormat.Default, Name = "system_infos")]
		public List<string> system_infos
		{
			get { return _system_infos; }
		}

		/// <summary>
		/// Unlike the required sound_info in Chat_Receive_request, this one is optional and starts
		/// as an empty string rather than null.
		/// </summary>
		private string _sound_info = "";

		[System.ComponentModel.DefaultValue("")]
		[ProtoMember(13, IsRequired = false, DataFormat = DataFormat.Default, Name = "sound_info")]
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
