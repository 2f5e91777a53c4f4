/*
 * Enumerates item containers; Bag1 and Bag2 are aliases for AllItem and ConsumeItem.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "ItemContainerType")]
	public enum ItemContainerType
	{
		AllItem = 0,
		ConsumeItem = 1,
		Bag1 = AllItem,
		Bag2 = ConsumeItem
	}
}
