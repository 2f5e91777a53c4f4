/*
 * Answers a checkpoint query with three required integers, times, total and buyTimes, under tags 1
 * to 3. All three are always written, zeros included.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Spirit_Fam_Look_Checkpoint_response")]
	[System.Serializable]
	public class Spirit_Fam_Look_Checkpoint_response : IExtensible
	{
		/// <summary>
		/// No relation between times and total is enforced here, so a receiver can get times
		/// greater than total.
		/// </summary>
		private int _times;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "times")]
		public int times
		{
			get { return _times; }
			set { _times = value; }
		}

		private int _total;

		[ProtoMember(2, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "total")]
		public int total
		{
			get { return _total; }
			set { _total = value; }
		}

		private int _buyTimes;

		[ProtoMember(3, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "buyTimes")]
		public int buyTimes
		{
			get { return _buyTimes; }
			set { _buyTimes = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
