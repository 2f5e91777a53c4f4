/*
 * Error notice with a required integer id and a repeated list of string parameters under tag 2.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Send_info_error_response")]
	[System.Serializable]
	public class Send_info_error_response : IExtensible
	{
		private int _id;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "id")]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}

		/// <summary>
		/// Never null. Each string is written as its own tag-2 entry in list order, and an empty
		/// list sends nothing.
		/// </summary>
		private readonly List<string> _param1 = new List<string>();

		[ProtoMember(2, DataFormat = DataFormat.Default, Name = "param1")]
		public List<string> param1
		{
			get { return _param1; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
