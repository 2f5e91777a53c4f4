/*
 * Carries the protobuf-net message Guild_Dup_Info_response, which has two required int fields,
 * degree and is_open.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Guild_Dup_Info_response")]
	[System.Serializable]
	public class Guild_Dup_Info_response : IExtensible
	{
		private int _degree;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "degree")]
		public int degree
		{
			get { return _degree; }
			set { _degree = value; }
		}

		private int _is_open;

		/// <summary>
		/// is_open is an int rather than a bool, so the wire carries any varint value. As a
		/// required field it is written even at zero, as key 0x10 then 0x00.
		/// </summary>
		[ProtoMember(2, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "is_open")]
		public int is_open
		{
			get { return _is_open; }
			set { _is_open = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
