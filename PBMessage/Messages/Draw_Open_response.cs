/*
 * Reports four required int32 fields, free_times_gold, cd_time_gold, cd_time_dia and frist, at
 * tags 1, 2, 3 and 5, plus a repeated list of PBDiscount messages at tag 4. Because protobuf-net
 * writes members in tag order, the discount entries fall between cd_time_dia and frist on the
 * wire.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Draw_Open_response")]
	[System.Serializable]
	public class Draw_Open_response : IExtensible
	{
		private int _free_times_gold;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "free_times_gold")]
		public int free_times_gold
		{
			get { return _free_times_gold; }
			set { _free_times_gold = value; }
		}

		/// <summary>
		/// All four ints are written even when zero, so a cd_time_gold of 0 is sent as 0x10 0x00
		/// rather than omitted.
		/// </summary>
		private int _cd_time_gold;

		[ProtoMember(2, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "cd_time_gold")]
		public int cd_time_gold
		{
			get { return _cd_time_gold; }
			set { _cd_time_gold = value; }
		}

		private int _cd_time_dia;

		[ProtoMember(3, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "cd_time_dia")]
		public int cd_time_dia
		{
			get { return _cd_time_dia; }
			set { _cd_time_dia = value; }
		}

		/// <summary>
		/// An empty dis_info contributes no bytes, so tag 3 is followed directly by tag 5.
		/// </summary>
		private readonly List<PBDiscount> _dis_info = new List<PBDiscount>();

		[ProtoMember(4, DataFormat = DataFormat.Default, Name = "dis_info")]
		public List<PBDiscount> dis_info
		{
			get { return _dis_info; }
		}

		private int _frist;

		[ProtoMember(5, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "frist")]
		public int frist
		{
			get { return _frist; }
			set { _frist = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
