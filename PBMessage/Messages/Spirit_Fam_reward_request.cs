/*
 * Maps two required ints to protobuf-net tags, checkpoint_id at tag 1 and box_id at tag 2, and
 * writes each as a varint even when it is zero.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Spirit_Fam_reward_request")]
	[System.Serializable]
	public class Spirit_Fam_reward_request : IExtensible
	{
		private int _checkpoint_id;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "checkpoint_id")]
		public int checkpoint_id
		{
			get { return _checkpoint_id; }
			set { _checkpoint_id = value; }
		}

		private int _box_id;

		[ProtoMember(2, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "box_id")]
		public int box_id
		{
			get { return _box_id; }
			set { _box_id = value; }
		}

		private IExtension extensionObject;

		/// <summary>
		/// Creates the extension store only on demand. It keeps fields with tags this class does
		/// not declare, so they are written back out on re-serialize.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
