/*
 * Protobuf request carrying one required integer page as field 1; page 0 is still serialized
 * because the field is required.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "King_Get_Rank_request")]
	[System.Serializable]
	public class King_Get_Rank_request : IExtensible
	{
		private int _page;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "page")]
		public int page
		{
			get { return _page; }
			set { _page = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
