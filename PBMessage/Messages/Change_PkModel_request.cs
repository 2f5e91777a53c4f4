/*
 * Wraps a single required int32 pk as varint tag 1, and keeps any extra incoming tags in the
 * extension buffer.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Change_PkModel_request")]
	[System.Serializable]
	public class Change_PkModel_request : IExtensible
	{
		private int _pk;

		/// <summary>
		/// Because pk is required, pk = 0 is still sent, as 0x08 0x00.
		/// </summary>
		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "pk")]
		public int pk
		{
			get { return _pk; }
			set { _pk = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
