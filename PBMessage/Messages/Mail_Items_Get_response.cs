/*
 * Protobuf message returning a list of string ids in field 1 and a list of PBPair items in field
 * 2.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Mail_Items_Get_response")]
	[System.Serializable]
	public class Mail_Items_Get_response : IExtensible
	{
		private readonly List<string> _id = new List<string>();

		[ProtoMember(1, DataFormat = DataFormat.Default, Name = "id")]
		public List<string> id
		{
			get { return _id; }
		}

		/// <summary>
		/// Independent of id: no count relation between the two lists is enforced here.
		/// </summary>
		private readonly List<PBPair> _item = new List<PBPair>();

		[ProtoMember(2, DataFormat = DataFormat.Default, Name = "item")]
		public List<PBPair> item
		{
			get { return _item; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
