/*
 * Holds the protobuf-net message Guild_Dup_Push_Score_response: a repeated list of PBPairStr at
 * tag 1 and a required int score at tag 2.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Guild_Dup_Push_Score_response")]
	[System.Serializable]
	public class Guild_Dup_Push_Score_response : IExtensible
	{
		/// <summary>
		/// protobuf-net adds each decoded PBPairStr to this existing list in wire order. The field
		/// is readonly, so that instance is the one filled.
		/// </summary>
		private readonly List<PBPairStr> _pair = new List<PBPairStr>();

		[ProtoMember(1, DataFormat = DataFormat.Default, Name = "pair")]
		public List<PBPairStr> pair
		{
			get { return _pair; }
		}

		private int _score;

		[ProtoMember(2, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "score")]
		public int score
		{
			get { return _score; }
			set { _score = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
