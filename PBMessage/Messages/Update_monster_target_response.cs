/*
 * Protobuf-net contract carrying two required 64-bit varints, guid as field 1 and target as field
 * 2. Both are written on every serialization, so a zero still goes on the wire.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Update_monster_target_response")]
	[System.Serializable]
	public class Update_monster_target_response : IExtensible
	{
		private long _guid;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "guid")]
		public long guid
		{
			get { return _guid; }
			set { _guid = value; }
		}

		private long _target;

		[ProtoMember(2, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "target")]
		public long target
		{
			get { return _target; }
			set { _target = value; }
		}

		private IExtension extensionObject;

		/// <summary>
		/// When createIfMissing is true, lazily allocates storage for tags outside this contract,
		/// so those tags survive a decode and re-encode.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
