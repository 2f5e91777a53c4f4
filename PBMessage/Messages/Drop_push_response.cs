/*
 * Carries a repeated PBPair list, items, at tag 1 and a required int64, from, at tag 2.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Drop_push_response")]
	[System.Serializable]
	public class Drop_push_response : IExtensible
	{
		private readonly List<PBPair> _items = new List<PBPair>();

		[ProtoMember(1, DataFormat = DataFormat.Default, Name = "items")]
		public List<PBPair> items
		{
			get { return _items; }
		}

		/// <summary>
		/// from is a contextual keyword in C#, reserved only inside query expressions, so it can
		/// serve as a property name here.
		/// </summary>
		private long _from;

		[ProtoMember(2, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "from")]
		public long from
		{
			get { return _from; }
			set { _from = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
