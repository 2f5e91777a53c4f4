/*
 * Pairs a required file name with optional raw bytes for a log upload, serialized by protobuf-net
 * under tags 1 and 2.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Request_UploadLog")]
	[System.Serializable]
	public class Request_UploadLog : IExtensible
	{
		private string _fileName;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.Default, Name = "fileName")]
		public string fileName
		{
			get { return _fileName; }
			set { _fileName = value; }
		}

		/// <summary>
		/// Defaults to null and is optional, so a null array is not written. A reader that gets no
		/// tag 2 sees null and has to handle it.
		/// </summary>
		private byte[] _content = null;

		[System.ComponentModel.DefaultValue(null)]
		[ProtoMember(2, IsRequired = false, DataFormat = DataFormat.Default, Name = "content")]
		public byte[] content
		{
			get { return _content; }
			set { _content = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
