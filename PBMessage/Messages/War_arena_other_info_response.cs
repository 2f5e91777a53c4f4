/*
 * Protobuf-net contract with a required 64-bit id in field 1 and an optional int type in field 2.
 * The type field is skipped whenever it is 0.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "War_arena_other_info_response")]
	[System.Serializable]
	public class War_arena_other_info_response : IExtensible
	{
		private long _id;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "id")]
		public long id
		{
			get { return _id; }
			set { _id = value; }
		}

		/// <summary>
		/// Keep the 0 initializer in step with DefaultValue(0). A missing field 2 then decodes as
		/// 0, the same value that was left unsent.
		/// </summary>
		private int _type = 0;

		[System.ComponentModel.DefaultValue(0)]
		[ProtoMember(2, IsRequired = false, DataFormat = DataFormat.TwosComplement, Name = "type")]
		public int type
		{
			get { return _type; }
			set { _type = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
