/*
 * Protobuf-net contract with an optional nested SceneSpriteMove as field 1 and an optional int
 * islind as field 2. Each is left out of the encoded message while it equals its declared default.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Update_position_request")]
	[System.Serializable]
	public class Update_position_request : IExtensible
	{
		private SceneSpriteMove _infos = null;

		[System.ComponentModel.DefaultValue(null)]
		[ProtoMember(1, IsRequired = false, DataFormat = DataFormat.Default, Name = "infos")]
		public SceneSpriteMove infos
		{
			get { return _infos; }
			set { _infos = value; }
		}

		/// <summary>
		/// Keep the initializer 0 equal to DefaultValue(0). Protobuf-net skips a value that matches
		/// the declared default, and a missing field decodes to the initializer.
		/// </summary>
		private int _islind = 0;

		[System.ComponentModel.DefaultValue(0)]
		[ProtoMember(2, IsRequired = false, DataFormat = DataFormat.TwosComplement, Name = "islind")]
		public int islind
		{
			get { return _islind; }
			set { _islind = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
