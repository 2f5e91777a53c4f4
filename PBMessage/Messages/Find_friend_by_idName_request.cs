/*
 * A request message with two optional fields: a 64-bit id under tag 1 and a string name under tag
 * 2.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Find_friend_by_idName_request")]
	[System.Serializable]
	public class Find_friend_by_idName_request : IExtensible
	{
		/// <summary>
		/// A zero id equals the default and is left off the wire, so a reader sees the same 0
		/// whether or not it was set.
		/// </summary>
		private long _id = 0L;

		[System.ComponentModel.DefaultValue(0L)]
		[ProtoMember(1, IsRequired = false, DataFormat = DataFormat.TwosComplement, Name = "id")]
		public long id
		{
			get { return _id; }
			set { _id = value; }
		}

		private string _name = "";

		[System.ComponentModel.DefaultValue("")]
		[ProtoMember(2, IsRequired = false, DataFormat = DataFormat.Default, Name = "name")]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
