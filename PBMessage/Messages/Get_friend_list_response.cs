/*
 * A response message with a required integer type (tag 1), a repeated PBFriend list (tag 2) and an
 * optional integer value2 (tag 3) that defaults to 0.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Get_friend_list_response")]
	[System.Serializable]
	public class Get_friend_list_response : IExtensible
	{
		private int _type;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "type")]
		public int type
		{
			get { return _type; }
			set { _type = value; }
		}

		private readonly List<PBFriend> _values = new List<PBFriend>();

		[ProtoMember(2, DataFormat = DataFormat.Default, Name = "values")]
		public List<PBFriend> values
		{
			get { return _values; }
		}

		/// <summary>
		/// Optional with default 0: a zero is not written, and an absent tag 3 also reads as 0. So
		/// the two cases cannot be told apart.
		/// </summary>
		private int _value2 = 0;

		[System.ComponentModel.DefaultValue(0)]
		[ProtoMember(3, IsRequired = false, DataFormat = DataFormat.TwosComplement, Name = "value2")]
		public int value2
		{
			get { return _value2; }
			set { _value2 = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
