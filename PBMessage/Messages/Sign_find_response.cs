/*
 * Sign-in state: recorded days, total and find counters, a double-reward list, the next total
 * reward, a month and day, a today flag and the remaining find count. The seven scalars are
 * required and always written. The two lists are unpacked repeated varints that write nothing when
 * empty. Tags 1 to 9 line up field for field with Sign_open_response and Sign_response, so the
 * same bytes decode into any of the three.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Sign_find_response")]
	[System.Serializable]
	public class Sign_find_response : IExtensible
	{
		/// <summary>
		/// Never null. protobuf-net adds each day it reads to this list in wire order and does not
		/// drop duplicates.
		/// </summary>
		private readonly List<int> _sign_record_days = new List<int>();

		[ProtoMember(1, DataFormat = DataFormat.TwosComplement, Name = "sign_record_days")]
		public List<int> sign_record_days
		{
			get { return _sign_record_days; }
		}

		private int _total_times;

		[ProtoMember(2, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "total_times")]
		public int total_times
		{
			get { return _total_times; }
			set { _total_times = value; }
		}

		private int _has_find_times;

		[ProtoMember(3, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "has_find_times")]
		public int has_find_times
		{
			get { return _has_find_times; }
			set { _has_find_times = value; }
		}

		/// <summary>
		/// A separate list from the days, and nothing here ties its length to sign_record_days.
		/// </summary>
		private readonly List<int> _double_reward = new List<int>();

		[ProtoMember(4, DataFormat = DataFormat.TwosComplement, Name = "double_reward")]
		public List<int> double_reward
		{
			get { return _double_reward; }
		}

		private int _next_total_reward;

		[ProtoMember(5, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "next_total_reward")]
		public int next_total_reward
		{
			get { return _next_total_reward; }
			set { _next_total_reward = value; }
		}

		private int _month;

		[ProtoMember(6, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "month")]
		public int month
		{
			get { return _month; }
			set { _month = value; }
		}

		private int _day;

		[ProtoMember(7, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "day")]
		public int day
		{
			get { return _day; }
			set { _day = value; }
		}

		/// <summary>
		/// An int flag, not a bool, that is sent even when it is 0 because it is required.
		/// </summary>
		private int _sign_today;

		[ProtoMember(8, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "sign_today")]
		public int sign_today
		{
			get { return _sign_today; }
			set { _sign_today = value; }
		}

		/// <summary>
		/// Counts sit beside has_find_times, but nothing in this class computes one from the other.
		/// </summary>
		private int _can_find_times;

		[ProtoMember(9, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "can_find_times")]
		public int can_find_times
		{
			get { return _can_find_times; }
			set { _can_find_times = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
