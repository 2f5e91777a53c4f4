/*
 * Describes an item stack by id, modelId and num, which are always sent, with an optional info
 * string that is left out while it is empty.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "PBItem")]
	[System.Serializable]
	public class PBItem : IExtensible
	{
		private int _id;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "id")]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}

		private int _modelId;

		[ProtoMember(2, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "modelId")]
		public int modelId
		{
			get { return _modelId; }
			set { _modelId = value; }
		}

		private int _num;

		[ProtoMember(3, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "num")]
		public int num
		{
			get { return _num; }
			set { _num = value; }
		}

		/// <summary>
		/// info starts as an empty string, so reading it after a parse that lacked tag 4 gives an
		/// empty string rather than null. Tag 4 is length-delimited with key byte 0x22.
		/// </summary>
		private string _info = "";

		[System.ComponentModel.DefaultValue("")]
		[ProtoMember(4, IsRequired = false, DataFormat = DataFormat.Default, Name = "info")]
		public string info
		{
			get { return _info; }
			set { _info = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
