/*
 * Returns two repeated int32 lists, day at tag 1 and can_get_Day at tag 2, both unpacked.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Draw_seven_Open_response")]
	[System.Serializable]
	public class Draw_seven_Open_response : IExtensible
	{
		private readonly List<int> _day = new List<int>();

		[ProtoMember(1, DataFormat = DataFormat.TwosComplement, Name = "day")]
		public List<int> day
		{
			get { return _day; }
		}

		/// <summary>
		/// The two lists are independent: nothing here keeps them the same length or checks one
		/// against the other.
		/// </summary>
		private readonly List<int> _can_get_Day = new List<int>();

		[ProtoMember(2, DataFormat = DataFormat.TwosComplement, Name = "can_get_Day")]
		public List<int> can_get_Day
		{
			get { return _can_get_Day; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
