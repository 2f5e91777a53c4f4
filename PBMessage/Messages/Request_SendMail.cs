/*
 * Describes a mail to send: title, body, attached item pairs, level and VIP ranges, a register
 * window as two strings, a target mode and a list of user ids. Every scalar and string field is
 * marked required, so protobuf-net writes it each time, even at zero. The two lists are repeated
 * fields and write nothing when they are empty.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Request_SendMail")]
	[System.Serializable]
	public class Request_SendMail : IExtensible
	{
		/// <summary>
		/// Spelled titel both in code and in the contract Name; on the wire only tag 1 identifies
		/// it.
		/// </summary>
		private string _titel;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.Default, Name = "titel")]
		public string titel
		{
			get { return _titel; }
			set { _titel = value; }
		}

		private string _content;

		[ProtoMember(2, IsRequired = true, DataFormat = DataFormat.Default, Name = "content")]
		public string content
		{
			get { return _content; }
			set { _content = value; }
		}

		/// <summary>
		/// Getter-only and created with the object, so it is never null. protobuf-net adds each
		/// decoded pair to this same list, and each pair is written as its own tag-3 sub-message.
		/// </summary>
		private readonly List<PBPair> _items = new List<PBPair>();

		[ProtoMember(3, DataFormat = DataFormat.Default, Name = "items")]
		public List<PBPair> items
		{
			get { return _items; }
		}

		/// <summary>
		/// The level and VIP bounds are plain varints, so negative values take ten bytes. No check
		/// here keeps a minimum at or below its maximum.
		/// </summary>
		private int _levelMin;

		[ProtoMember(4, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "levelMin")]
		public int levelMin
		{
			get { return _levelMin; }
			set { _levelMin = value; }
		}

		private int _levelMax;

		[ProtoMember(5, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "levelMax")]
		public int levelMax
		{
			get { return _levelMax; }
			set { _levelMax = value; }
		}

		private int _vipMin;

		[ProtoMember(6, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "vipMin")]
		public int vipMin
		{
			get { return _vipMin; }
			set { _vipMin = value; }
		}

		private int _vipMax;

		[ProtoMember(7, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "vipMax")]
		public int vipMax
		{
			get { return _vipMax; }
			set { _vipMax = value; }
		}

		/// <summary>
		/// The register window bounds travel as free text, and nothing in this class fixes their
		/// format.
		/// </summary>
		private string _registerBegin;

		[ProtoMember(8, IsRequired = true, DataFormat = DataFormat.Default, Name = "registerBegin")]
		public string registerBegin
		{
			get { return _registerBegin; }
			set { _registerBegin = value; }
		}

		private string _registerEnd;

		[ProtoMember(9, IsRequired = true, DataFormat = DataFormat.Default, Name = "registerEnd")]
		public string registerEnd
		{
			get { return _registerEnd; }
			set { _registerEnd = value; }
		}

		/// <summary>
		/// Sent as the enum's integer value, which is 0 or 1 for the declared SendTarget members.
		/// It is written even when 0 because it is required.
		/// </summary>
		private SendTarget _sendTarget;

		[ProtoMember(10, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "sendTarget")]
		public SendTarget sendTarget
		{
			get { return _sendTarget; }
			set { _sendTarget = value; }
		}

		/// <summary>
		/// Each id is written as a separate unpacked tag-11 varint. The list is never null and
		/// stays empty when no ids are added.
		/// </summary>
		private readonly List<long> _sendSpecifiedUserIds = new List<long>();

		[ProtoMember(11, DataFormat = DataFormat.TwosComplement, Name = "sendSpecifiedUserIds")]
		public List<long> sendSpecifiedUserIds
		{
			get { return _sendSpecifiedUserIds; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
