/*
 * Sends two required ints, min_lv at tag 1 and max_lv at tag 2, matching
 * Team_Push_Update_response. The class stores both values as given, with no range check between
 * them.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Team_Update_request")]
	[System.Serializable]
	public class Team_Update_request : IExtensible
	{
		private int _min_lv;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "min_lv")]
		public int min_lv
		{
			get { return _min_lv; }
			set { _min_lv = value; }
		}

		private int _max_lv;

		[ProtoMember(2, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "max_lv")]
		public int max_lv
		{
			get { return _max_lv; }
			set { _max_lv = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
