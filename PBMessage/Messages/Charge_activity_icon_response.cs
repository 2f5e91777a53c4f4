/*
 * Carries one required int32 state as varint tag 1, plus an extension buffer for tags it does not
 * declare.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Charge_activity_icon_response")]
	[System.Serializable]
	public class Charge_activity_icon_response : IExtensible
	{
		/// <summary>
		/// This stays 0 until it is set or decoded, and 0 is still serialized because the field is
		/// required.
		/// </summary>
		private int _state;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "state")]
		public int state
		{
			get { return _state; }
			set { _state = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
