/*
 * Protobuf message returning PBMail entries in field 1 and a required integer state in field 2.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Mail_Get_response")]
	[System.Serializable]
	public class Mail_Get_response : IExtensible
	{
		/// <summary>
		/// Filled in place on read; duplicates are kept, since a List performs no uniqueness check.
		/// </summary>
		private readonly List<PBMail> _mail = new List<PBMail>();

		[ProtoMember(1, DataFormat = DataFormat.Default, Name = "mail")]
		public List<PBMail> mail
		{
			get { return _mail; }
		}

		private int _state;

		[ProtoMember(2, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "state")]
		public int state
		{
			get { return _state; }
			set { _state = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
