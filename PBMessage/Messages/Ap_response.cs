/*
 * Carries two required ints for protobuf-net: ap as field 1 and has_bought_times as field 2. Both
 * are written even when zero.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Ap_response")]
	[System.Serializable]
	public class Ap_response : IExtensible
	{
		private int _ap;

		/// <summary>
		/// TwosComplement is a plain varint: 300 takes two bytes, but any negative value such as -1
		/// takes ten.
		/// </summary>
		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "ap")]
		public int ap
		{
			get { return _ap; }
			set { _ap = value; }
		}


		private int _has_bought_times;

		[ProtoMember(2, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "has_bought_times")]
		public int has_bought_times
		{
			get { return _has_bought_times; }
			set { _has_bought_times = value; }
		}

		/// <summary>
		/// Created only when GetExtensionObject is called with createIfMissing true; it holds
		/// unmapped fields so they survive a read-then-write round trip.
		/// </summary>
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
