/*
 * Pairs a required long guid at tag 1 with a repeated int list of states at tag 2. The list is
 * created once and filled by appending, and each value is written as its own unpacked varint.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Sprite_state_send_response")]
	[System.Serializable]
	public class Sprite_state_send_response : IExtensible
	{
		private long _guid;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "guid")]
		public long guid
		{
			get { return _guid; }
			set { _guid = value; }
		}

		private readonly List<int> _states = new List<int>();

		[ProtoMember(2, DataFormat = DataFormat.TwosComplement, Name = "states")]
		public List<int> states
		{
			get { return _states; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
