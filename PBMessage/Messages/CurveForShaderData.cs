/*
 * Holds a float duration, a list of CurveKeyframe points, two optional Color messages, and four
 * required floats: _powFrist, _multiply1, _powSecond and _multiply2. Every scalar float uses fixed
 * 32-bit encoding, while the keyframes and colours are nested length-delimited messages. Nothing
 * here evaluates the curve; the type only carries the values.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "CurveForShaderData")]
	[System.Serializable]
	public class CurveForShaderData : IExtensible
	{
		private float _duration;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.FixedSize, Name = "duration")]
		public float duration
		{
			get { return _duration; }
			set { _duration = value; }
		}

		/// <summary>
		/// Keyframes are kept in the order they appear on the wire, and nothing here sorts them by
		/// time.
		/// </summary>
		private readonly List<CurveKeyframe> _curve = new List<CurveKeyframe>();

		[ProtoMember(2, DataFormat = DataFormat.Default, Name = "curve")]
		public List<CurveKeyframe> curve
		{
			get { return _curve; }
		}

		/// <summary>
		/// The backing field has a double underscore because the property itself is named
		/// _RimColor, and the proto name matches the property.
		/// </summary>
		private Color __RimColor = null;

		[System.ComponentModel.DefaultValue(null)]
		[ProtoMember(3, IsRequired = false, DataFormat = DataFormat.Default, Name = "_RimColor")]
		public Color _RimColor
		{
			get { return __RimColor; }
			set { __RimColor = value; }
		}

		/// <summary>
		/// _RimColor_copy is a separate Color reference at tag 4. It is omitted when null, and
		/// setting it does not change _RimColor.
		/// </summary>
		private Color __RimColor_copy = null;

		[System.ComponentModel.DefaultValue(null)]
		[ProtoMember(4, IsRequired = false, DataFormat = DataFormat.Default, Name = "_RimColor_copy")]
		public Color _RimColor_copy
		{
			get { return __RimColor_copy; }
			set { __RimColor_copy = value; }
		}

		/// <summary>
		/// The four required floats at tags 5 to 8 always cost 20 bytes together, even when all of
		/// them are 0.
		/// </summary>
		private float __powFrist;

		[ProtoMember(5, IsRequired = true, DataFormat = DataFormat.FixedSize, Name = "_powFrist")]
		public float _powFrist
		{
			get { return __powFrist; }
			set { __powFrist = value; }
		}

		private float __multiply1;

		[ProtoMember(6, IsRequired = true, DataFormat = DataFormat.FixedSize, Name = "_multiply1")]
		public float _multiply1
		{
			get { return __multiply1; }
			set { __multiply1 = value; }
		}

		private float __powSecond;

		[ProtoMember(7, IsRequired = true, DataFormat = DataFormat.FixedSize, Name = "_powSecond")]
		public float _powSecond
		{
			get { return __powSecond; }
			set { __powSecond = value; }
		}

		private float __multiply2;

		[ProtoMember(8, IsRequired = true, DataFormat = DataFormat.FixedSize, Name = "_multiply2")]
		public float _multiply2
		{
			get { return __multiply2; }
			set { __multiply2 = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
