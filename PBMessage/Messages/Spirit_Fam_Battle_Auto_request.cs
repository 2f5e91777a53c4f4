/*
 * Asks for an automatic run of one checkpoint a given number of times. Both integers are required
 * and written even when 0.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Spirit_Fam_Battle_Auto_request")]
	[System.Serializable]
	public class Spirit_Fam_Battle_Auto_request : IExtensible
	{
		private int _Checkpoint_Id;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "Checkpoint_Id")]
		public int Checkpoint_Id
		{
			get { return _Checkpoint_Id; }
			set { _Checkpoint_Id = value; }
		}

		/// <summary>
		/// Nothing here bounds times, and a negative value would be sent as a ten-byte varint.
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
