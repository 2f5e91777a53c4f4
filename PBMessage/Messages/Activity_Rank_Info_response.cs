/*
 * Protobuf message with a list of rank entries (field 1), the required ints my_rank, my_value and
 * time (fields 2 to 4), a list of configs (field 5) and a list of status ints (field 6). Each
 * required int is written even when 0. Each list starts empty on a new instance, an empty list
 * writes nothing, and each setter can replace a whole list.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Activity_Rank_Info_response")]
	[System.Serializable]
	public class Activity_Rank_Info_response : IExtensible
	{
		private List<PBActRank> _ranks = new List<PBActRank>();

		[ProtoMember(1, DataFormat = DataFormat.Default, Name = "ranks")]
		public List<PBActRank> ranks
		{
			get { return _ranks; }
			set { _ranks = value; }
		}

		private int _my_rank;

		[ProtoMember(2, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "my_rank")]
		public int my_rank
		{
			get { return _my_rank; }
			set { _my_rank = value; }
		}

		private int _my_value;

		[ProtoMember(3, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "my_value")]
		public int my_value
		{
			get { return _my_value; }
			set { _my_value = value; }
		}

		private int _time;

		[ProtoMember(4, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "time")]
		public int time
		{
			get { return _time; }
			set { _time = value; }
		}

		private List<PBActRankConfig> _configs = new List<PBActRankConfig>();

		[ProtoMember(5, DataFormat = DataFormat.Default, Name = "configs")]
		public List<PBActRankConfig> configs
		{
			get { return _configs; }
			set { _configs = value; }
		}

		private List<int> _status = new List<int>();

		/// <summary>
		/// Repeated ints without IsPacked are written one tag per element.
		/// </summary>
		[ProtoMember(6, DataFormat = DataFormat.TwosComplement, Name = "status")]
		public List<int> status
		{
			get { return _status; }
			set { _status = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
