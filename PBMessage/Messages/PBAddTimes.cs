/*
 * A protobuf-net message with two optional nested PBPair values and a repeated PBPair list. An
 * empty instance encodes to zero bytes, because both singles are null and omitted and the list is
 * empty.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "PBAddTimes")]
	[System.Serializable]
	public class PBAddTimes : IExtensible
	{
		/// <summary>
		/// Null unless set. A decoded message without tag 1 leaves this null, so callers must check
		/// before reading the pair.
		/// </summary>
		private PBPair _addTimesGold = null;

		[System.ComponentModel.DefaultValue(null)]
		[ProtoMember(1, IsRequired = false, DataFormat = DataFormat.Default, Name = "addTimesGold")]
		public PBPair addTimesGold
		{
			get { return _addTimesGold; }
			set { _addTimesGold = value; }
		}

		private PBPair _addTimesExp = null;

		[System.ComponentModel.DefaultValue(null)]
		[ProtoMember(2, IsRequired = false, DataFormat = DataFormat.Default, Name = "addTimesExp")]
		public PBPair addTimesExp
		{
			get { return _addTimesExp; }
			set { _addTimesExp = value; }
		}

		/// <summary>
		/// This list always exists, unlike the two single pairs above, and is filled in place
		/// during decoding.
		/// </summary>
		private readonly List<PBPair> _addTimesTodayNum = new List<PBPair>();

		[ProtoMember(3, DataFormat = DataFormat.Default, Name = "addTimesTodayNum")]
		public List<PBPair> addTimesTodayNum
		{
			get { return _addTimesTodayNum; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
