/*
 * A protobuf-net item message holding a required id and modelId, two repeated PBPair lists, two
 * required integers named xilian_num and xilian_key, and three optional skill integers. Required
 * fields always reach the wire. The optional skill fields are omitted when zero, so a decoded 0
 * means either unset or zero. GetExtensionObject stores unrecognised tags in extensionObject so
 * they round-trip.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "PBEquip")]
	[System.Serializable]
	public class PBEquip : IExtensible
	{
		private int _id;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "id")]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}

		private int _modelId;

		[ProtoMember(2, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "modelId")]
		public int modelId
		{
			get { return _modelId; }
			set { _modelId = value; }
		}

		/// <summary>
		/// Tag 3 and tag 4 are distinct lists of PBPair sub-messages; each keeps its own order as
		/// received.
		/// </summary>
		private readonly List<PBPair> _property = new List<PBPair>();

		[ProtoMember(3, DataFormat = DataFormat.Default, Name = "property")]
		public List<PBPair> property
		{
			get { return _property; }
		}

		/// <summary>
		/// This list is filled independently of property and may be empty while property is not.
		/// </summary>
		private readonly List<PBPair> _second_property = new List<PBPair>();

		[ProtoMember(4, DataFormat = DataFormat.Default, Name = "second_property")]
		public List<PBPair> second_property
		{
			get { return _second_property; }
		}

		/// <summary>
		/// Required, so a zero is written explicitly, unlike the skill fields below.
		/// </summary>
		private int _xilian_num;

		[ProtoMember(5, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "xilian_num")]
		public int xilian_num
		{
			get { return _xilian_num; }
			set { _xilian_num = value; }
		}

		private int _xilian_key;

		[ProtoMember(6, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "xilian_key")]
		public int xilian_key
		{
			get { return _xilian_key; }
			set { _xilian_key = value; }
		}

		/// <summary>
		/// Optional with default 0. A zero is not sent, and an absent tag 7 decodes to 0.
		/// </summary>
		private int _skillId = 0;

		[System.ComponentModel.DefaultValue(0)]
		[ProtoMember(7, IsRequired = false, DataFormat = DataFormat.TwosComplement, Name = "skillId")]
		public int skillId
		{
			get { return _skillId; }
			set { _skillId = value; }
		}

		private int _skillLevel = 0;

		[System.ComponentModel.DefaultValue(0)]
		[ProtoMember(8, IsRequired = false, DataFormat = DataFormat.TwosComplement, Name = "skillLevel")]
		public int skillLevel
		{
			get { return _skillLevel; }
			set { _skillLevel = value; }
		}

		/// <summary>
		/// Like skillId and skillLevel, this falls back to 0 when absent. Nothing here checks that
		/// the three skill fields are set together.
		/// </summary>
		private int _skillQuality = 0;

		[System.ComponentModel.DefaultValue(0)]
		[ProtoMember(9, IsRequired = false, DataFormat = DataFormat.TwosComplement, Name = "skillQuality")]
		public int skillQuality
		{
			get { return _skillQuality; }
			set { _skillQuality = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
