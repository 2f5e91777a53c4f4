/*
 * A protobuf-net message holding a list of PBPair entries under tag 1 and a list of integers under
 * tag 2. Both lists are created once and are only ever filled in place.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Ele_gift_info_response")]
	[System.Serializable]
	public class Ele_gift_info_response : IExtensible
	{
		private readonly List<PBPair> _conditionId = new List<PBPair>();

		[ProtoMember(1, DataFormat = DataFormat.Default, Name = "conditionId")]
		public List<PBPair> conditionId
		{
			get { return _conditionId; }
		}

		/// <summary>
		/// Not packed, so each integer is written as its own tag-2 field.
		/// </summary>
		private readonly List<int> _can_get_conditionId = new List<int>();

		[ProtoMember(2, DataFormat = DataFormat.TwosComplement, Name = "can_get_conditionId")]
		public List<int> can_get_conditionId
		{
			get { return _can_get_conditionId; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
