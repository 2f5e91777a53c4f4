/*
 * A response message whose only content is a repeated list of PBFriend entries under tag 1, each a
 * length-prefixed nested message. An empty list serializes to zero bytes.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Find_add_friend_response")]
	[System.Serializable]
	public class Find_add_friend_response : IExtensible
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
