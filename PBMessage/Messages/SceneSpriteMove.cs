/*
 * Describes one sprite's movement: its id, x and y, a facing value and a moving flag. The first
 * four are required and always written. moveing is optional with default 0 and is left out when it
 * is 0. Scene_move_request carries this type as a sub-message.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "SceneSpriteMove")]
	[System.Serializable]
	public class SceneSpriteMove : IExtensible
	{
		private long _id;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "id")]
		public long id
		{
			get { return _id; }
			set { _id = value; }
		}

		/// <summary>
		/// Coordinates are plain varints, so a negative position takes ten bytes.
		/// </summary>
		private int _x;

		[ProtoMember(2, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "x")]
		public int x
		{
			get { return _x; }
			set { _x = value; }
		}

		private int _y;

		[ProtoMember(3, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "y")]
		public int y
		{
			get { return _y; }
			set { _y = value; }
		}

		private int _face;

		[ProtoMember(4, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "face")]
		public int face
		{
			get { return _face; }
			set { _face = value; }
		}

		/// <summary>
		/// Spelled moveing in both code and contract. A value of 0 never reaches the wire.
		/// </summary>
		private int _moveing = 0;

		[System.ComponentModel.DefaultValue(0)]
		[ProtoMember(5, IsRequired = false, DataFormat = DataFormat.TwosComplement, Name = "moveing")]
		public int moveing
		{
			get { return _moveing; }
			set { _moveing = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
