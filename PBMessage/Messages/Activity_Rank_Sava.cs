/*
 * Protobuf message wrapping a list of Activity_Rank_Item_Sava entries in field 1, each written as
 * its own nested message. The list starts empty, and its setter can replace it.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Activity_Rank_Sava")]
	[System.Serializable]
	public class Activity_Rank_Sava : IExtensible
	{
		private List<Activity_Rank_Item_Sava> _items = new List<Activity_Rank_Item_Sava>();

		[ProtoMember(1, DataFormat = DataFormat.Default, Name = "items")]
		public List<Activity_Rank_Item_Sava> items
		{
			get { return _items; }
			set { _items = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
