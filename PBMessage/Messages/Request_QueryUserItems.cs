/*
 * Carries one user id for an item query, and unknown incoming fields are kept in the extension
 * store.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Request_QueryUserItems")]
	[System.Serializable]
	public class Request_QueryUserItems : IExtensible
	{
		private long _userId;

		/// <summary>
		/// Marked required, so the id is written even when it is zero.
		/// </summary>
		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "userId")]
		public long userId
		{
			get { return _userId; }
			set { _userId = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
