/*
 * Protobuf message returning a guild's 64-bit id and its name as required fields 1 and 2.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Guild_Quick_Join_response")]
	[System.Serializable]
	public class Guild_Quick_Join_response : IExtensible
	{
		private long _guild_id;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "guild_id")]
		public long guild_id
		{
			get { return _guild_id; }
			set { _guild_id = value; }
		}

		private string _guild_name;

		/// <summary>
		/// Strings are written length-prefixed as UTF-8, so the byte length, not the character
		/// count, sets the encoded size.
		/// </summary>
		[ProtoMember(2, IsRequired = true, DataFormat = DataFormat.Default, Name = "guild_name")]
		public string guild_name
		{
			get { return _guild_name; }
			set { _guild_name = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
