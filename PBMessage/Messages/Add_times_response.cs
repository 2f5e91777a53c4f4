/*
 * Protobuf message with two optional PBPair fields, gold (field 1) and exp (field 2). Either may
 * be null: a null field is not written, and a reader gets null when the field was absent, so each
 * needs a null check before use.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Add_times_response")]
	[System.Serializable]
	public class Add_times_response : IExtensible
	{
		private PBPair _gold = null;

		[System.ComponentModel.DefaultValue(null)]
		[ProtoMember(1, IsRequired = false, DataFormat = DataFormat.Default, Name = "gold")]
		public PBPair gold
		{
			get { return _gold; }
			set { _gold = value; }
		}

		private PBPair _exp = null;

		[System.ComponentModel.DefaultValue(null)]
		[ProtoMember(2, IsRequired = false, DataFormat = DataFormat.Default, Name = "exp")]
		public PBPair exp
		{
			get { return _exp; }
			set { _exp = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
