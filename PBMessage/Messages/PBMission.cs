/*
 * Tracks one mission entry by mission_id and status, both required. It also has a repeated detail
 * list of PBPair and optional des and wanted_id fields that default to 0.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "PBMission")]
	[System.Serializable]
	public class PBMission : IExtensible
	{
		private int _mission_id;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "mission_id")]
		public int mission_id
		{
			get { return _mission_id; }
			set { _mission_id = value; }
		}

		private int _status;

		[ProtoMember(2, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "status")]
		public int status
		{
			get { return _status; }
			set { _status = value; }
		}

		/// <summary>
		/// detail is read-only. A parse appends one PBPair per tag 3 entry (key 0x1A), and an empty
		/// list sends nothing.
		/// </summary>
		private readonly List<PBPair> _detail = new List<PBPair>();

		[ProtoMember(3, DataFormat = DataFormat.Default, Name = "detail")]
		public List<PBPair> detail
		{
			get { return _detail; }
		}

		private int _des = 0;

		[System.ComponentModel.DefaultValue(0)]
		[ProtoMember(4, IsRequired = false, DataFormat = DataFormat.TwosComplement, Name = "des")]
		public int des
		{
			get { return _des; }
			set { _des = value; }
		}

		/// <summary>
		/// A wanted_id of 0 is not written, so readers must treat a missing tag 5 as 0.
		/// </summary>
		private int _wanted_id = 0;

		[System.ComponentModel.DefaultValue(0)]
		[ProtoMember(5, IsRequired = false, DataFormat = DataFormat.TwosComplement, Name = "wanted_id")]
		public int wanted_id
		{
			get { return _wanted_id; }
			set { _wanted_id = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
