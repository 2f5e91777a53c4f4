/*
 * Pairs a required long id at tag 1 with a repeated list of PBPair64 entries at tag 2. The
 * get-only list is filled by appending, and an empty list leaves tag 2 off the wire.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Update_Enmity_response")]
	[System.Serializable]
	public class Update_Enmity_response : IExtensible
	{
		private long _id;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "id")]
		public long id
		{
			get { return _id; }
			set { _id = value; }
		}

		private readonly List<PBPair64> _enmity = new List<PBPair64>();

		[ProtoMember(2, DataFormat = DataFormat.Default, Name = "enmity")]
		public List<PBPair64> enmity
		{
			get { return _enmity; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
