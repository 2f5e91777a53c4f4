/*
 * Represents one mail. A string id, model_id, time and type are always sent, while the title and
 * congtent strings are optional. It also holds a repeated items list of PBPair and a repeated
 * wildcard list of strings. Both lists are read-only properties filled by Add or by
 * deserialization, and both write nothing when empty.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "PBMail")]
	[System.Serializable]
	public class PBMail : IExtensible
	{
		/// <summary>
		/// The id is a string, unlike the numeric ids in the other messages here, so it is sent
		/// length-delimited under key 0x0A.
		/// </summary>
		private string _id;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.Default, Name = "id")]
		public string id
		{
			get { return _id; }
			set { _id = value; }
		}

		private int _model_id;

		[ProtoMember(2, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "model_id")]
		public int model_id
		{
			get { return _model_id; }
			set { _model_id = value; }
		}

		private string _title = "";

		[System.ComponentModel.DefaultValue("")]
		[ProtoMember(3, IsRequired = false, DataFormat = DataFormat.Default, Name = "title")]
		public string title
		{
			get { return _title; }
			set { _title = value; }
		}

		/// <summary>
		/// congtent is the wire name for tag 4. Renaming the property would not change the bytes,
		/// since protobuf-net matches fields by tag number.
		/// </summary>
		private string _congtent = "";

		[System.ComponentModel.DefaultValue("")]
		[ProtoMember(4, IsRequired = false, DataFormat = DataFormat.Default, Name = "congtent")]
		public string congtent
		{
			get { return _congtent; }
			set { _congtent = value; }
		}

		private readonly List<PBPair> _items = new List<PBPair>();

		[ProtoMember(5, DataFormat = DataFormat.Default, Name = "items")]
		public List<PBPair> items
		{
			get { return _items; }
		}

		private int _time;

		[ProtoMember(6, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "time")]
		public int time
		{
			get { return _time; }
			set { _time = value; }
		}

		private int _type;

		[ProtoMember(7, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "type")]
		public int type
		{
			get { return _type; }
			set { _type = value; }
		}

		/// <summary>
		/// wildcard strings are unpacked repeated entries at tag 8, with key 0x42, and are kept in
		/// the order they arrive.
		/// </summary>
		private readonly List<string> _wildcard = new List<string>();

		[ProtoMember(8, DataFormat = DataFormat.Default, Name = "wildcard")]
		public List<string> wildcard
		{
			get { return _wildcard; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
