/*
 * Holds the protobuf-net message Guild_Ele_All_Info_response. It has two repeated PBString64
 * lists, ids and parters, two required int counters, speed_times and be_speed_times, and a
 * repeated list of PBGuildEle at tag 5.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Guild_Ele_All_Info_response")]
	[System.Serializable]
	public class Guild_Ele_All_Info_response : IExtensible
	{
		/// <summary>
		/// ids and parters share an element type, so only their tags, 1 and 2, tell them apart on
		/// the wire. Swapping the tags would swap the lists without any error.
		/// </summary>
		private readonly List<PBString64> _ids = new List<PBString64>();

		[ProtoMember(1, DataFormat = DataFormat.Default, Name = "ids")]
		public List<PBString64> ids
		{
			get { return _ids; }
		}

		private readonly List<PBString64> _parters = new List<PBString64>();

		[ProtoMember(2, DataFormat = DataFormat.Default, Name = "parters")]
		public List<PBString64> parters
		{
			get { return _parters; }
		}

		private int _speed_times;

		/// <summary>
		/// Both counters are required, so each is sent even when it is zero.
		/// </summary>
		[ProtoMember(3, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "speed_times")]
		public int speed_times
		{
			get { return _speed_times; }
			set { _speed_times = value; }
		}

		private int _be_speed_times;

		[ProtoMember(4, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "be_speed_times")]
		public int be_speed_times
		{
			get { return _be_speed_times; }
			set { _be_speed_times = value; }
		}

		/// <summary>
		/// Filled in place through the getter like the other lists. An empty eles list adds no
		/// bytes.
		/// </summary>
		private readonly List<PBGuildEle> _eles = new List<PBGuildEle>();

		[ProtoMember(5, DataFormat = DataFormat.Default, Name = "eles")]
		public List<PBGuildEle> eles
		{
			get { return _eles; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
