/*
 * A response message with optional integer coordinates, x under tag 1 and y under tag 2, both
 * defaulting to 0.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Find_Near_Monster_response")]
	[System.Serializable]
	public class Find_Near_Monster_response : IExtensible
	{
		/// <summary>
		/// A value equal to the default 0 is omitted on write. So (0, 5) goes out as tag 2 only and
		/// still reads back as (0, 5).
		/// </summary>
		private int _x = 0;

		[System.ComponentModel.DefaultValue(0)]
		[ProtoMember(1, IsRequired = false, DataFormat = DataFormat.TwosComplement, Name = "x")]
		public int x
		{
			get { return _x; }
			set { _x = value; }
		}

		private int _y = 0;

		[System.ComponentModel.DefaultValue(0)]
		[ProtoMember(2, IsRequired = false, DataFormat = DataFormat.TwosComplement, Name = "y")]
		public int y
		{
			get { return _y; }
			set { _y = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
