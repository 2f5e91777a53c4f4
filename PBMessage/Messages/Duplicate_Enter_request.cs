/*
 * Sends a required int32 type at tag 1 and a repeated int32 list, param, at tag 2.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Duplicate_Enter_request")]
	[System.Serializable]
	public class Duplicate_Enter_request : IExtensible
	{
		private int _type;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "type")]
		public int type
		{
			get { return _type; }
			set { _type = value; }
		}

		/// <summary>
		/// param has no fixed length here, and param [1, 2] encodes as 0x10 0x01 0x10 0x02 after
		/// the type field.
		/// </summary>
		private readonly List<int> _param = new List<int>();

		[ProtoMember(2, DataFormat = DataFormat.TwosComplement, Name = "param")]
		public List<int> param
		{
			get { return _param; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
