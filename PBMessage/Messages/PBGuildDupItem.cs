/*
 * A protobuf-net row of eight required fields: a name, four integer totals (hurt, behurt, cure,
 * score), a 64-bit id, a job and lv. Each field is written on every encode, zeros included.
 */
using ProtoBuf;

namespace PBMessage
{
	[ProtoContract(Name = "PBGuildDupItem")]
	[System.Serializable]
	public class PBGuildDupItem : IExtensible
	{
		private string _name;

		[ProtoMember(1, IsRequired = true, DataFormat = DataFormat.Default, Name = "name")]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}

		/// <summary>
		/// hurt, behurt and cure are independent 32-bit values. Nothing here clamps them, and a
		/// negative total would encode as a ten-byte varint.
		/// </summary>
		private int _hurt;

		[ProtoMember(2, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "hurt")]
		public int hurt
		{
			get { return _hurt; }
			set { _hurt = value; }
		}

		private int _behurt;

		[ProtoMember(3, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "behurt")]
		public int behurt
		{
			get { return _behurt; }
			set { _behurt = value; }
		}

		private int _cure;

		[ProtoMember(4, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "cure")]
		public int cure
		{
			get { return _cure; }
			set { _cure = value; }
		}

		/// <summary>
		/// score is stored as sent; it is not computed here from hurt, behurt or cure.
		/// </summary>
		private int _score;

		[ProtoMember(5, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "score")]
		public int score
		{
			get { return _score; }
			set { _score = value; }
		}

		/// <summary>
		/// The id sits at tag 6 after the totals. It is a 64-bit value, unlike the 32-bit integers
		/// around it.
		/// </summary>
		private long _id;

		[ProtoMember(6, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "id")]
		public long id
		{
			get { return _id; }
			set { _id = value; }
		}

		private int _job;

		[ProtoMember(7, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "job")]
		public int job
		{
			get { return _job; }
			set { _job = value; }
		}

		/// <summary>
		/// Plain integer at tag 8; its range is not checked here.
		/// </summary>
		private int _lv;

		[ProtoMember(8, IsRequired = true, DataFormat = DataFormat.TwosComplement, Name = "lv")]
		public int lv
		{
			get { return _lv; }
			set { _lv = value; }
		}

		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
