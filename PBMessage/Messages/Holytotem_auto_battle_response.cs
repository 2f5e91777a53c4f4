/*
 * Protobuf message returning a list of PBTotemSweep entries in field 1 plus a required integer
 * type in field 2.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "Holytotem_auto_battle_response")]
	[System.Serializable]
	public class Holytotem_auto_battle_response : IExtensible
	{
		/// <summary>
		/// The list is getter-only and each entry read from the wire is appended to it, so merging
		/// into an existing instance adds to the entries already present.
		/// </summary>
		private readonly List<PBTotemSweep> _Sweep_round = new List<PBTotemSweep>();

		[ProtoMember(1, DataFormat = DataFormat.Default, Name = "Sweep_round")]
		public List<PBTotemSweep> Sweep_round
		{
			get { return _Sweep_round; }
		}

		private int _type;

		[ProtoMember(2, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "type")]
		public int type
		{
			get { return _type; }
			set { _type = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
