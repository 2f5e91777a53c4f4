/*
 * Sends two required int32 values, type at tag 1 and times at tag 2, without validating either.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Do_Draw_request")]
	[System.Serializable]
	public class Do_Draw_request : IExtensible
	{
		private int _type;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "type")]
		public int type
		{
			get { return _type; }
			set { _type = value; }
		}

		/// <summary>
		/// times = 10 encodes as 0x10 0x0A, and a negative value is not rejected here.
		/// </summary>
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
