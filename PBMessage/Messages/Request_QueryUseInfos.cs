/*
 * Holds a user query filter, VIP and level ranges plus a name-or-id string, that protobuf-net
 * serializes under tags 1 to 5. Every field is optional with a declared default. A field left at
 * its default is not written, and a reader that gets no tag for it keeps that default.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Request_QueryUseInfos")]
	[System.Serializable]
	public class Request_QueryUseInfos : IExtensible
	{
		/// <summary>
		/// The four bounds are plain varints (TwosComplement), so a negative value takes ten bytes
		/// on the wire. Nothing here checks that a minimum is not above its maximum.
		/// </summary>
		private int _minVip = 0;

		[System.ComponentModel.DefaultValue(0)]
		[ProtoMember(1, IsRequired = false, DataFormat = DataFormat.TwosComplement, Name = "minVip")]
		public int minVip
		{
			get { return _minVip; }
			set { _minVip = value; }
		}

		private int _maxVip = 0;

		[System.ComponentModel.DefaultValue(0)]
		[ProtoMember(2, IsRequired = false, DataFormat = DataFormat.TwosComplement, Name = "maxVip")]
		public int maxVip
		{
			get { return _maxVip; }
			set { _maxVip = value; }
		}

		private int _minLevel = 0;

		[System.ComponentModel.DefaultValue(0)]
		[ProtoMember(3, IsRequired = false, DataFormat = DataFormat.TwosComplement, Name = "minLevel")]
		public int minLevel
		{
			get { return _minLevel; }
			set { _minLevel = value; }
		}

		private int _maxLevel = 0;

		[System.ComponentModel.DefaultValue(0)]
		[ProtoMember(4, IsRequired = false, DataFormat = DataFormat.TwosComplement, Name = "maxLevel")]
		public int maxLevel
		{
			get { return _maxLevel; }
			set { _maxLevel = value; }
		}

		private string _nameOrId = "";

		[System.ComponentModel.DefaultValue("")]
		[ProtoMember(5, IsRequired = false, DataFormat = DataFormat.Default, Name = "nameOrId")]
		public string nameOrId
		{
			get { return _nameOrId; }
			set { _nameOrId = value; }
		}

		private IExtension extensionObject;

		/// <summary>
		/// Gives protobuf-net a store that is created only when first needed, so unknown tags read
		/// in are kept and written back out.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
