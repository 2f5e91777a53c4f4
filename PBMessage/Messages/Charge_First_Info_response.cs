/*
 * Combines a required int32 is_first at tag 1 with a repeated list of PBPair messages at tag 2,
 * and writes each element as its own length-delimited entry.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Charge_First_Info_response")]
	[System.Serializable]
	public class Charge_First_Info_response : IExtensible
	{
		private int _is_first;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "is_first")]
		public int is_first
		{
			get { return _is_first; }
			set { _is_first = value; }
		}

		/// <summary>
		/// The list is readonly and created up front, so it is never null. An empty list puts
		/// nothing on the wire, and decoded entries are added to this same instance.
		/// </summary>
		private readonly List<PBPair> _rewards = new List<PBPair>();

		[ProtoMember(2, DataFormat = DataFormat.Default, Name = "rewards")]
		public List<PBPair> rewards
		{
			get { return _rewards; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
