/*
 * Reports a batch of changed attributes as pairs, along with an optional show flag and a guid. The
 * flag and the guid stay off the wire while they hold 0, so a receiver reads 0 whether they were
 * sent as 0 or never set.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Role_property_update_response")]
	[System.Serializable]
	public class Role_property_update_response : IExtensible
	{
		/// <summary>
		/// Never null. protobuf-net appends each decoded pair to this existing list in wire order.
		/// </summary>
		private readonly List<PBPair> _attrs = new List<PBPair>();

		[ProtoMember(1, DataFormat = DataFormat.Default, Name = "attrs")]
		public List<PBPair> attrs
		{
			get { return _attrs; }
		}

		/// <summary>
		/// An int rather than a bool. 0 is the default and is not sent.
		/// </summary>
		private int _isShow = 0;

		[System.ComponentModel.DefaultValue(0)]
		[ProtoMember(2, IsRequired = false, DataFormat = DataFormat.TwosComplement, Name = "isShow")]
		public int isShow
		{
			get { return _isShow; }
			set { _isShow = value; }
		}

		private long _guid = 0L;

		[System.ComponentModel.DefaultValue(0L)]
		[ProtoMember(3, IsRequired = false, DataFormat = DataFormat.TwosComplement, Name = "guid")]
		public long guid
		{
			get { return _guid; }
			set { _guid = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
