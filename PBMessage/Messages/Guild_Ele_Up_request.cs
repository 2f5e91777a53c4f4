/*
 * Carries the protobuf-net message Guild_Ele_Up_request, with two required ints: ele_id at tag 1
 * and loc at tag 2.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Guild_Ele_Up_request")]
	[System.Serializable]
	public class Guild_Ele_Up_request : IExtensible
	{
		private int _ele_id;

		/// <summary>
		/// Both fields are varints keyed by tag, so an ele_id of 300 encodes as 0x08 0xAC 0x02.
		/// </summary>
		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "ele_id")]
		public int ele_id
		{
			get { return _ele_id; }
			set { _ele_id = value; }
		}

		private int _loc;

		[ProtoMember(2, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "loc")]
		public int loc
		{
			get { return _loc; }
			set { _loc = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
