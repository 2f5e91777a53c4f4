/*
 * Stores one keyframe as four required fixed 32-bit floats, time, value, inTangent and outTangent,
 * at tags 1 to 4. Each encoded keyframe is therefore exactly 20 bytes, or 22 with its key and
 * length prefix inside CurveForShaderData.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "CurveKeyframe")]
	[System.Serializable]
	public class CurveKeyframe : IExtensible
	{
		private float _time;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.FixedSize, Name = "time")]
		public float time
		{
			get { return _time; }
			set { _time = value; }
		}

		private float _value;

		/// <summary>
		/// Inside the setter below, value is the incoming argument rather than this property, so
		/// the assignment stores the argument into _value.
		/// </summary>
		[ProtoMember(2, IsRequired = true, DataFormat = DataFormat.FixedSize, Name = "value")]
		public float value
		{
			get { return _value; }
			set { _value = value; }
		}

		private float _inTangent;

		[ProtoMember(3, IsRequired = true, DataFormat = DataFormat.FixedSize, Name = "inTangent")]
		public float inTangent
		{
			get { return _inTangent; }
			set { _inTangent = value; }
		}

		private float _outTangent;

		[ProtoMember(4, IsRequired = true, DataFormat = DataFormat.FixedSize, Name = "outTangent")]
		public float outTangent
		{
			get { return _outTangent; }
			set { _outTangent = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
