/*
 * Protobuf-net message with an optional PBRedBag sub-message in field 1 and a required int times
 * in field 2.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Red_Bag_Push_response")]
	[System.Serializable]
	public class Red_Bag_Push_response : IExtensible
	{
		/// <summary>
		/// Null by default to match DefaultValue(null). A null bags is not written and an absent
		/// field 1 decodes to null, so readers must check for null.
		/// </summary>
		private PBRedBag _bags = null;

		[System.ComponentModel.DefaultValue(null)]
		[ProtoMember(1, IsRequired = false, DataFormat = DataFormat.Default, Name = "bags")]
		public PBRedBag bags
		{
			get { return _bags; }
			set { _bags = value; }
		}

		private int _times;

		[ProtoMember(2, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "times")]
		public int times
		{
			get { return _times; }
			set { _times = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
