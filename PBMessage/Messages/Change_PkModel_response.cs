/*
 * Pairs a required 64-bit guid at tag 1 with a required int32 pk at tag 2, so both values always
 * appear on the wire.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Change_PkModel_response")]
	[System.Serializable]
	public class Change_PkModel_response : IExtensible
	{
		/// <summary>
		/// guid is an int64 varint: values below 128 take one byte, while a negative guid takes the
		/// full ten.
		/// </summary>
		private long _guid;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "guid")]
		public long guid
		{
			get { return _guid; }
			set { _guid = value; }
		}

		private int _pk;

		[ProtoMember(2, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "pk")]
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
