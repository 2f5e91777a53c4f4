/*
 * Carries three required varint ints: train_num on tag 2, train_type on tag 3 and id on tag 4. No
 * member uses tag 1.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Role_Elemental_train_request")]
	[System.Serializable]
	public class Role_Elemental_train_request : IExtensible
	{
		private int _id;

		/// <summary>
		/// Tag 4, not 1: the peer matches the field by this number, not by declaration order.
		/// </summary>
		[ProtoMember(4, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "id")]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}


		private int _train_num;

		[ProtoMember(2, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "train_num")]
		public int train_num
		{
			get { return _train_num; }
			set { _train_num = value; }
		}


		private int _train_type;

		[ProtoMember(3, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "train_type")]
		public int train_type
		{
			get { return _train_type; }
			set { _train_type = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
