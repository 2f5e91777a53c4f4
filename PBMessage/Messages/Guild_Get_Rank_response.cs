/*
 * Protobuf message returning guild rank entries in field 1, plus the myrank and myvalue integers
 * as required fields 2 and 3.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Guild_Get_Rank_response")]
	[System.Serializable]
	public class Guild_Get_Rank_response : IExtensible
	{
		private readonly List<PBGuildRankInfo> _info = new List<PBGuildRankInfo>();

		[ProtoMember(1, DataFormat = DataFormat.Default, Name = "info")]
		public List<PBGuildRankInfo> info
		{
			get { return _info; }
		}

		private int _myrank;

		/// <summary>
		/// TwosComplement encodes as a plain varint: 7 takes one byte, but a negative value such as
		/// -1 takes ten.
		/// </summary>
		[ProtoMember(2, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "myrank")]
		public int myrank
		{
			get { return _myrank; }
			set { _myrank = value; }
		}

		private int _myvalue;

		[ProtoMember(3, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "myvalue")]
		public int myvalue
		{
			get { return _myvalue; }
			set { _myvalue = value; }
		}

		/// <summary>
		/// Unknown tags read from the wire are kept here and written back out.
		/// </summary>
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
