/*
 * Holds the protobuf-net message Guild_Get_Detail_response, with three required fields: the
 * strings notice and name and the 64-bit leader.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Guild_Get_Detail_response")]
	[System.Serializable]
	public class Guild_Get_Detail_response : IExtensible
	{
		private string _notice;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.Default, Name = "notice")]
		public string notice
		{
			get { return _notice; }
			set { _notice = value; }
		}

		private long _leader;

		/// <summary>
		/// Tags, not declaration order, decide the wire layout. notice is tag 1, leader is tag 2 as
		/// a varint, and name is tag 3 as a length-delimited string with key 0x1A ((3 &lt;&lt; 3) |
		/// 2).
		/// </summary>
		[ProtoMember(2, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "leader")]
		public long leader
		{
			get { return _leader; }
			set { _leader = value; }
		}

		private string _name;

		[ProtoMember(3, IsRequired = true, DataFormat = DataFormat.Default, Name = "name")]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
