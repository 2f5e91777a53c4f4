/*
 * Defines a protobuf-net message with five required varint integers and one required bool,
 * is_finished. Unknown fields are kept in the extension object.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "PBSFamTarget")]
	[System.Serializable]
	public class PBSFamTarget : IExtensible
	{
		private int _only_id;

		/// <summary>
		/// only_id and id are separate fields, numbered 1 and 2, and both are always written.
		/// </summary>
		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "only_id")]
		public int only_id
		{
			get { return _only_id; }
			set { _only_id = value; }
		}

		private int _id;

		[ProtoMember(2, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "id")]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}

		private int _num;

		[ProtoMember(3, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "num")]
		public int num
		{
			get { return _num; }
			set { _num = value; }
		}

		private int _target_id;

		[ProtoMember(4, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "target_id")]
		public int target_id
		{
			get { return _target_id; }
			set { _target_id = value; }
		}

		private int _progress;

		[ProtoMember(5, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "progress")]
		public int progress
		{
			get { return _progress; }
			set { _progress = value; }
		}

		private bool _is_finished;

		/// <summary>
		/// The bool is encoded as a varint 0 or 1 under tag 0x30; because it is required, a false
		/// value is still written.
		/// </summary>
		[ProtoMember(6, IsRequired = true, DataFormat = DataFormat.Default, Name = "is_finished")]
		public bool is_finished
		{
			get { return _is_finished; }
			set { _is_finished = value; }
		}

		/// <summary>
		/// Fields not declared here are held in this extension object and written back out on
		/// serialization.
		/// </summary>
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
