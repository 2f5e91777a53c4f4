/*
 * Reports two required ints, floor at tag 1 and num at tag 2. Each is written as a varint even
 * when zero, and unknown tags are stored in the lazily created extension object.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Team_Tower_Of_BattleGod_Info_response")]
	[System.Serializable]
	public class Team_Tower_Of_BattleGod_Info_response : IExtensible
	{
		private int _floor;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "floor")]
		public int floor
		{
			get { return _floor; }
			set { _floor = value; }
		}

		private int _num;

		[ProtoMember(2, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "num")]
		public int num
		{
			get { return _num; }
			set { _num = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
