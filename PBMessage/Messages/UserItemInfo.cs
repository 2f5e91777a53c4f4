/*
 * Protobuf-net contract for an item entry: uuid (field 1) and itemNumber (field 3) are required
 * ints, and itemName (field 2) is optional.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "UserItemInfo")]
	[System.Serializable]
	public class UserItemInfo : IExtensible
	{
		private int _uuid;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "uuid")]
		public int uuid
		{
			get { return _uuid; }
			set { _uuid = value; }
		}

		/// <summary>
		/// The initializer and DefaultValue are both "". An empty name is therefore never sent, and
		/// a missing one decodes as "" rather than null.
		/// </summary>
		private string _itemName = "";

		[System.ComponentModel.DefaultValue("")]
		[ProtoMember(2, IsRequired = false, DataFormat = DataFormat.Default, Name = "itemName")]
		public string itemName
		{
			get { return _itemName; }
			set { _itemName = value; }
		}

		private int _itemNumber;

		[ProtoMember(3, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "itemNumber")]
		public int itemNumber
		{
			get { return _itemNumber; }
			set { _itemNumber = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
