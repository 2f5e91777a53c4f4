/*
 * Stores four single-precision floats, r, g, b and a, as fixed 32-bit fields with tags 1 to 4.
 * CurveForShaderData uses this type for two of its optional fields.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Color")]
	[System.Serializable]
	public class Color : IExtensible
	{
		private float _r;

		/// <summary>
		/// A FixedSize float always takes five bytes including its key, so a full Color is 20 bytes
		/// whatever its values, and the float bits, NaN included, pass through unchanged.
		/// </summary>
		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.FixedSize, Name = "r")]
		public float r
		{
			get { return _r; }
			set { _r = value; }
		}

		private float _g;

		[ProtoMember(2, IsRequired = true, DataFormat = DataFormat.FixedSize, Name = "g")]
		public float g
		{
			get { return _g; }
			set { _g = value; }
		}

		private float _b;

		[ProtoMember(3, IsRequired = true, DataFormat = DataFormat.FixedSize, Name = "b")]
		public float b
		{
			get { return _b; }
			set { _b = value; }
		}

		private float _a;

		[ProtoMember(4, IsRequired = true, DataFormat = DataFormat.FixedSize, Name = "a")]
		public float a
		{
			get { return _a; }
			set { _a = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
