/*
 * Returns one required int32, to_mail, at tag 1.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Draw_seven_response")]
	[System.Serializable]
	public class Draw_seven_response : IExtensible
	{
		/// <summary>
		/// This defaults to 0, and 0 is still sent because the field is required.
		/// </summary>
		private int _to_mail;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "to_mail")]
		public int to_mail
		{
			get { return _to_mail; }
			set { _to_mail = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
