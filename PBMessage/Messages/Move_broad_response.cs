/*
 * A protobuf-net message that wraps one optional nested SceneSpriteMove under tag 1.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Move_broad_response")]
	[System.Serializable]
	public class Move_broad_response : IExtensible
	{
		private SceneSpriteMove _infos = null;

		/// <summary>
		/// This starts as null and, matching the declared default, is left off the wire while null.
		/// A decoded message without tag 1 therefore leaves it null, so callers must check before
		/// use.
		/// </summary>
		[System.ComponentModel.DefaultValue(null)]
		[ProtoMember(1, IsRequired = false, DataFormat = DataFormat.Default, Name = "infos")]
		public SceneSpriteMove infos
		{
			get { return _infos; }
			set { _infos = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
