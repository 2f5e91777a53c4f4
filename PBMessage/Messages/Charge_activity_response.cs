/*
 * Returns a repeated field of PBRechargeActivity messages at tag 1, exposed through the
 * getter-only list rechareges.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Charge_activity_response")]
	[System.Serializable]
	public class Charge_activity_response : IExtensible
	{
		/// <summary>
		/// The list is created at construction, so callers can Add to it without a null check, and
		/// protobuf-net fills this same instance when decoding.
		/// </summary>
		private readonly List<PBRechargeActivity> _rechareges = new List<PBRechargeActivity>();

		[ProtoMember(1, DataFormat = DataFormat.Default, Name = "rechareges")]
		public List<PBRechargeActivity> rechareges
		{
			get { return _rechareges; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
