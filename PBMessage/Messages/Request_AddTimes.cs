/*
 * Protobuf-net request with required int type and times in fields 1 and 2 and an optional string
 * EndDate in field 3.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Request_AddTimes")]
	[System.Serializable]
	public class Request_AddTimes : IExtensible
	{
		private int _type;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "type")]
		public int type
		{
			get { return _type; }
			set { _type = value; }
		}

		private int _times;

		[ProtoMember(2, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "times")]
		public int times
		{
			get { return _times; }
			set { _times = value; }
		}

		/// <summary>
		/// Empty by default to match DefaultValue(""). An empty EndDate is not sent, and an absent
		/// one decodes to the empty string, not null.
		/// </summary>
		private string _EndDate = "";

		[System.ComponentModel.DefaultValue("")]
		[ProtoMember(3, IsRequired = false, DataFormat = DataFormat.Default, Name = "EndDate")]
		public string EndDate
		{
			get { return _EndDate; }
			set { _EndDate = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
