/*
 * Carries the protobuf-net message Guild_Get_Hopes_response: a repeated list of PBGuildHopeInfo at
 * tag 1 and a required int status at tag 2.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Guild_Get_Hopes_response")]
	[System.Serializable]
	public class Guild_Get_Hopes_response : IExtensible
	{
		/// <summary>
		/// The list is filled in place through the getter during decoding, so it must exist before
		/// deserialization starts. readonly keeps that same instance.
		/// </summary>
		private readonly List<PBGuildHopeInfo> _info = new List<PBGuildHopeInfo>();

		[ProtoMember(1, DataFormat = DataFormat.Default, Name = "info")]
		public List<PBGuildHopeInfo> info
		{
			get { return _info; }
		}

		private int _status;

		/// <summary>
		/// The field is required, so status is sent even when it is 0.
		/// </summary>
		[ProtoMember(2, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "status")]
		public int status
		{
			get { return _status; }
			set { _status = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
