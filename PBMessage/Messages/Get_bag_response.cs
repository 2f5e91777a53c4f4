/*
 * Pairs a required int, type (field 1), with a nested PBContainer message (field 2).
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Get_bag_response")]
	[System.Serializable]
	public class Get_bag_response : IExtensible
	{
		private int _type;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "type")]
		public int type
		{
			get { return _type; }
			set { _type = value; }
		}


		/// <summary>
		/// A reference type, so it stays null until it is assigned or filled by deserialization;
		/// DataFormat.Default encodes it as a length-prefixed sub-message.
		/// </summary>
		private PBContainer _container;

		[ProtoMember(2, IsRequired = true, DataFormat = DataFormat.Default, Name = "container")]
		public PBContainer container
		{
			get { return _container; }
			set { _container = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
