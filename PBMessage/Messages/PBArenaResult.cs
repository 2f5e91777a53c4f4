/*
 * A protobuf-net result message with three required rank integers, a required name and a required
 * job code. Each integer is always written even at zero, so a receiver sees 0 rather than an
 * absent field.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "PBArenaResult")]
	[System.Serializable]
	public class PBArenaResult : IExtensible
	{
		/// <summary>
		/// The three ranks are independent fields. Nothing here orders them or checks that my_rank,
		/// target_rank and top_rank are consistent with one another.
		/// </summary>
		private int _target_rank;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "target_rank")]
		public int target_rank
		{
			get { return _target_rank; }
			set { _target_rank = value; }
		}

		private int _my_rank;

		[ProtoMember(2, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "my_rank")]
		public int my_rank
		{
			get { return _my_rank; }
			set { _my_rank = value; }
		}

		private int _top_rank;

		[ProtoMember(3, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "top_rank")]
		public int top_rank
		{
			get { return _top_rank; }
			set { _top_rank = value; }
		}

		/// <summary>
		/// Required string that starts as null; the caller sets it before encoding.
		/// </summary>
		private string _target_name;

		[ProtoMember(4, IsRequired = true, DataFormat = DataFormat.Default, Name = "target_name")]
		public string target_name
		{
			get { return _target_name; }
			set { _target_name = value; }
		}

		/// <summary>
		/// Plain varint integer; its meaning is left to the code that reads it.
		/// </summary>
		private int _job;

		[ProtoMember(5, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "job")]
		public int job
		{
			get { return _job; }
			set { _job = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
