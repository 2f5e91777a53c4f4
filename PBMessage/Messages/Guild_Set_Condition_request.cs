/*
 * Protobuf request carrying two required integers, limit_lv and is_auto, as fields 1 and 2.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Guild_Set_Condition_request")]
	[System.Serializable]
	public class Guild_Set_Condition_request : IExtensible
	{
		private int _limit_lv;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "limit_lv")]
		public int limit_lv
		{
			get { return _limit_lv; }
			set { _limit_lv = value; }
		}

		private int _is_auto;

		/// <summary>
		/// Typed as int rather than bool, so any integer passes through unchanged; zero is still
		/// written because the field is required.
		/// </summary>
		[ProtoMember(2, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "is_auto")]
		public int is_auto
		{
			get { return _is_auto; }
			set { _is_auto = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
