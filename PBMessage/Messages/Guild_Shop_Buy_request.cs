/*
 * Protobuf request carrying an integer id and an integer num as required fields 1 and 2.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Guild_Shop_Buy_request")]
	[System.Serializable]
	public class Guild_Shop_Buy_request : IExtensible
	{
		private int _id;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "id")]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}

		private int _num;

		/// <summary>
		/// No range check happens here; whatever count is set, including zero or a negative number,
		/// is serialized as it is.
		/// </summary>
		[ProtoMember(2, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "num")]
		public int num
		{
			get { return _num; }
			set { _num = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
