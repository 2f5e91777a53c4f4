/*
 * A protobuf-net message in which all five fields are optional with defaults (0, 0L or empty) and
 * are skipped when equal to them. A message holding only defaults therefore encodes to zero bytes,
 * and decoding any missing field restores its default.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "PBGetFlagInfo")]
	[System.Serializable]
	public class PBGetFlagInfo : IExtensible
	{
		/// <summary>
		/// Optional 64-bit value; 0L is never sent, so an id of zero cannot be distinguished from a
		/// missing one.
		/// </summary>
		private long _roleId = 0L;

		[System.ComponentModel.DefaultValue(0L)]
		[ProtoMember(1, IsRequired = false, DataFormat = DataFormat.TwosComplement, Name = "roleId")]
		public long roleId
		{
			get { return _roleId; }
			set { _roleId = value; }
		}

		/// <summary>
		/// Starts empty rather than null, so reading name is null-free unless a caller assigns
		/// null.
		/// </summary>
		private string _name = "";

		[System.ComponentModel.DefaultValue("")]
		[ProtoMember(2, IsRequired = false, DataFormat = DataFormat.Default, Name = "name")]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}

		/// <summary>
		/// score, job and camp share the same pattern: a default of 0, omitted when zero.
		/// </summary>
		private int _score = 0;

		[System.ComponentModel.DefaultValue(0)]
		[ProtoMember(3, IsRequired = false, DataFormat = DataFormat.TwosComplement, Name = "score")]
		public int score
		{
			get { return _score; }
			set { _score = value; }
		}

		private int _job = 0;

		[System.ComponentModel.DefaultValue(0)]
		[ProtoMember(4, IsRequired = false, DataFormat = DataFormat.TwosComplement, Name = "job")]
		public int job
		{
			get { return _job; }
			set { _job = value; }
		}

		private int _camp = 0;

		[System.ComponentModel.DefaultValue(0)]
		[ProtoMember(5, IsRequired = false, DataFormat = DataFormat.TwosComplement, Name = "camp")]
		public int camp
		{
			get { return _camp; }
			set { _camp = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
