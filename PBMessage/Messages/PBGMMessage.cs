/*
 * A protobuf-net message that carries a required enum code, an optional byte payload and an
 * optional result string.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "PBGMMessage")]
	[System.Serializable]
	public class PBGMMessage : IExtensible
	{
		/// <summary>
		/// The enum is encoded as its underlying integer under tag 1 and is written on every
		/// encode.
		/// </summary>
		private GMMessageCode _type;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "type")]
		public GMMessageCode type
		{
			get { return _type; }
			set { _type = value; }
		}

		/// <summary>
		/// Null means no payload. While null the field is left off the wire, and an absent tag 2
		/// decodes back to null.
		/// </summary>
		private byte[] _content = null;

		[System.ComponentModel.DefaultValue(null)]
		[ProtoMember(2, IsRequired = false, DataFormat = DataFormat.Default, Name = "content")]
		public byte[] content
		{
			get { return _content; }
			set { _content = value; }
		}

		/// <summary>
		/// Starts empty and, matching its declared default, is omitted while unchanged, so readers
		/// never get null from a message that lacked tag 3.
		/// </summary>
		private string _result = "";

		[System.ComponentModel.DefaultValue("")]
		[ProtoMember(3, IsRequired = false, DataFormat = DataFormat.Default, Name = "result")]
		public string result
		{
			get { return _result; }
			set { _result = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
