/*
 * Wraps a repeated list of PBFriend sub-messages as field 1. The list has no setter and is never
 * null; deserialization adds each friend message to it.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "PBRecommendFriends")]
	[System.Serializable]
	public class PBRecommendFriends : IExtensible
	{
		private readonly List<PBFriend> _values = new List<PBFriend>();

		[ProtoMember(1, DataFormat = DataFormat.Default, Name = "values")]
		public List<PBFriend> values
		{
			get { return _values; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
