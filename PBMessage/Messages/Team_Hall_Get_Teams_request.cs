/*
 * Requests with two required ints, type at tag 1 and action at tag 2. Both are always written, so
 * a zero is sent explicitly rather than left out.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Team_Hall_Get_Teams_request")]
	[System.Serializable]
	public class Team_Hall_Get_Teams_request : IExtensible
	{
		private int _type;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "type")]
		public int type
		{
			get { return _type; }
			set { _type = value; }
		}

		private int _action;

		[ProtoMember(2, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "action")]
		public int action
		{
			get { return _action; }
			set { _action = value; }
		}

		private IExtension extensionObject;

		/// <summary>
		/// Extension storage is created lazily and keeps fields whose tags are undeclared here.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
