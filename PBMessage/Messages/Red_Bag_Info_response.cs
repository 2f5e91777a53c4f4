/*
 * Protobuf-net response describing one entry: its id and itemId; the sender's id, job, vip, level
 * and name; a repeated PBRedBagItem list; and reset, status, num and an optional times. Fields 1
 * to 7 and 9 to 11 are required and always written. The items list in field 8 is written only when
 * it is non-empty, and times in field 12 is written only when it is not 0.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Red_Bag_Info_response")]
	[System.Serializable]
	public class Red_Bag_Info_response : IExtensible
	{
		private int _id;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "id")]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}

		private int _itemId;

		[ProtoMember(2, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "itemId")]
		public int itemId
		{
			get { return _itemId; }
			set { _itemId = value; }
		}

		/// <summary>
		/// send_id is a long while the other sender fields are int, so it is written as a 64-bit
		/// varint and can carry values beyond the int range.
		/// </summary>
		private long _send_id;

		[ProtoMember(3, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "send_id")]
		public long send_id
		{
			get { return _send_id; }
			set { _send_id = value; }
		}

		private int _send_job;

		[ProtoMember(4, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "send_job")]
		public int send_job
		{
			get { return _send_job; }
			set { _send_job = value; }
		}

		private int _send_vip;

		[ProtoMember(5, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "send_vip")]
		public int send_vip
		{
			get { return _send_vip; }
			set { _send_vip = value; }
		}

		private int _send_level;

		[ProtoMember(6, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "send_level")]
		public int send_level
		{
			get { return _send_level; }
			set { _send_level = value; }
		}

		private string _send_name;

		[ProtoMember(7, IsRequired = true, DataFormat = DataFormat.Default, Name = "send_name")]
		public string send_name
		{
			get { return _send_name; }
			set { _send_name = value; }
		}

		/// <summary>
		/// Read-only and pre-created. Decoding appends each occurrence of field 8, so decoding into
		/// an instance that already holds items adds to them rather than replacing them.
		/// </summary>
		private readonly List<PBRedBagItem> _items = new List<PBRedBagItem>();

		[ProtoMember(8, DataFormat = DataFormat.Default, Name = "items")]
		public List<PBRedBagItem> items
		{
			get { return _items; }
		}

		private int _reset;

		[ProtoMember(9, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "reset")]
		public int reset
		{
			get { return _reset; }
			set { _reset = value; }
		}

		private int _status;

		[ProtoMember(10, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "status")]
		public int status
		{
			get { return _status; }
			set { _status = value; }
		}

		private int _num;

		[ProtoMember(11, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "num")]
		public int num
		{
			get { return _num; }
			set { _num = value; }
		}

		/// <summary>
		/// This is the only optional field here. Because 0 matches DefaultValue(0), a times of 0 is
		/// skipped on write and an absent field decodes as 0.
		/// </summary>
		private int _times = 0;

		[System.ComponentModel.DefaultValue(0)]
		[ProtoMember(12, IsRequired = false, DataFormat = DataFormat.TwosComplement, Name = "times")]
		public int times
		{
			get { return _times; }
			set { _times = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
