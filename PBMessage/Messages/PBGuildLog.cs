/*
 * Records one log entry as a required type and time, plus a repeated list of string values.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "PBGuildLog")]
	[System.Serializable]
	public class PBGuildLog : IExtensible
	{
		private int _type;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "type")]
		public int type
		{
			get { return _type; }
			set { _type = value; }
		}

		/// <summary>
		/// The list is created once and exposed without a setter, so deserialization appends into
		/// it and callers fill it with Add. An empty list writes nothing, and each string gets its
		/// own key byte 0x12 and length prefix.
		/// </summary>
		private readonly List<string> _values = new List<string>();

		[ProtoMember(2, DataFormat = DataFormat.Default, Name = "values")]
		public List<string> values
		{
			get { return _values; }
		}

		private int _time;

		[ProtoMember(3, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "time")]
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
