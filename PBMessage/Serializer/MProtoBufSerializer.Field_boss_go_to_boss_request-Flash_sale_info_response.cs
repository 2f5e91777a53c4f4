/*
 * Encodes and decodes a set of protobuf messages field by field, as static Write and Read
 * overloads on the MProtoBufSerializer type model using protobuf-net's ProtoWriter and
 * ProtoReader. Each Write first checks the exact runtime type, then emits the known fields in
 * ascending field-number order, and ends with any unknown fields kept from an earlier read. Each
 * Read loops over field headers until the reader returns 0, creates the target object on the first
 * field, and stores unknown field numbers as extension data. If no field arrives, Read creates an
 * empty object, so it does not return null. Repeated message fields are written as one
 * length-delimited sub-item per entry and are read back through the entry type's own Read
 * overload, called between StartSubItem and EndSubItem.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;


public sealed partial class MProtoBufSerializer : ProtoBuf.Meta.TypeModel {
		/// <summary>
		/// Reads field 1 into type as an int32 and keeps any other field number as extension data.
		/// A caller may pass an existing obj, and the fields are merged into it. With null, the
		/// object is created on the first field, or after the loop when the message is empty.
		/// </summary>
		static PBMessage.Field_boss_go_to_boss_request Read(PBMessage.Field_boss_go_to_boss_request obj, ProtoBuf.ProtoReader reader)
		{
			int num;
			// ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends
			// the loop. For a nested read, that end is the limit set by the enclosing
			// StartSubItem.
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					// The instance is created before the unknown field is stored because
					// AppendExtensionData needs a target object to hold it.
					bool flag = obj == null;
					if (flag)
					{
						PBMessage.Field_boss_go_to_boss_request field_boss_go_to_boss_request = new PBMessage.Field_boss_go_to_boss_request();
						// NoteObject registers the new instance with the reader straight after
						// construction, before any field value is stored in it.
						ProtoReader.NoteObject(field_boss_go_to_boss_request, reader);
						obj = field_boss_go_to_boss_request;
					}
					reader.AppendExtensionData(obj);
				}
				else
				{
					bool flag2 = obj == null;
					if (flag2)
					{
						PBMessage.Field_boss_go_to_boss_request field_boss_go_to_boss_request2 = new PBMessage.Field_boss_go_to_boss_request();
						ProtoReader.NoteObject(field_boss_go_to_boss_request2, reader);
						obj = field_boss_go_to_boss_request2;
					}
					// A later occurrence of field 1 overwrites the earlier one, so the last value
					// on the wire wins.
					obj.type = reader.ReadInt32();
				}
			}
			// Reached when the input held no fields at all, for example a zero-length sub-item.
			// The caller still gets an instance, with type left at its initial value.
			bool flag4 = obj == null;
			if (flag4)
			{
				PBMessage.Field_boss_go_to_boss_request field_boss_go_to_boss_request3 = new PBMessage.Field_boss_go_to_boss_request();
				ProtoReader.NoteObject(field_boss_go_to_boss_request3, reader);
				obj = field_boss_go_to_boss_request3;
			}
			return obj;
		}

		/// <summary>
		/// Writes rank_info as repeated field 1, then my_rank as field 2 and my_hurt as field 3.
		/// obj must be non-null, because GetType is called on it before anything else.
		/// </summary>
		static void Write(PBMessage.Field_boss_hurt_info_response obj, ProtoBuf.ProtoWriter writer)
		{
			// Only the exact type is accepted. An instance of a subclass throws through
			// ThrowUnexpectedSubtype instead of being written with this layout.
			bool flag = obj.GetType() != typeof(PBMessage.Field_boss_hurt_info_response);
			if (flag)
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Field_boss_hurt_info_response), obj.GetType());
			}
			// A null list writes nothing for field 1, and an empty list also writes nothing, so
			// the two look the same on the wire.
			bool flag2 = obj.rank_info != null;
			if (flag2)
			{
				System.Collections.Generic.List<PBMessage.Field_Boss_Rank> rank_info = obj.rank_info;
				System.Collections.Generic.List<PBMessage.Field_Boss_Rank> list = rank_info;
				// The explicit enumerator with try/finally is what a foreach expands to. If
				// rank_info is changed while it is being written, List's enumerator throws
				// InvalidOperationException.
				System.Collections.Generic.List<PBMessage.Field_Boss_Rank>.Enumerator enumerator = list.GetEnumerator();
				try
				{
					while (enumerator.MoveNext())
					{
						PBMessage.Field_Boss_Rank member = enumerator.Current;
						// Each entry gets its own header. Field 1 with wire type String gives the
						// tag byte (1<<3)|2 = 0x0A, followed by a length prefix that the sub-item
						// token manages.
						ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
						// StartSubItem and EndSubItem must be paired around the nested Write so
						// the entry's length can be recorded. An unbalanced pair would corrupt
						// everything written after it.
						SubItemToken value = ProtoWriter.StartSubItem(member, writer);
						// Overload resolution picks the Field_Boss_Rank Write because member is
						// statically typed as that class.
						Write(member, writer);
						ProtoWriter.EndSubItem(value, writer);
					}
				}
				finally
				{
					enumerator.Dispose();
				}
			}
			// my_rank and my_hurt are written even when they are zero, unlike the zero-skipping
			// Writes further down. Field 2 with wire type Variant gives the tag byte 0x10. A
			// negative int32 is sign-extended under the protobuf varint rules and takes ten bytes.
			int num = obj.my_rank;
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(num, writer);
			int num2 = obj.my_hurt;
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
			// Extension data captured by an earlier Read is written again after the known fields,
			// so unknown fields survive a read-then-write round trip.
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}

		/// <summary>
		/// Dispatches on field numbers 1 to 3 through nested ifs, and each branch makes sure obj
		/// exists before it stores a value. Field 1 entries are read as length-delimited
		/// Field_Boss_Rank sub-messages.
		/// </summary>
		static PBMessage.Field_boss_hurt_info_response Read(PBMessage.Field_boss_hurt_info_response obj, ProtoBuf.ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					if (num != 2)
					{
						if (num != 3)
						{
							bool flag = obj == null;
							if (flag)
							{
								PBMessage.Field_boss_hurt_info_response field_boss_hurt_info_response = new PBMessage.Field_boss_hurt_info_response();
								ProtoReader.NoteObject(field_boss_hurt_info_response, reader);
								obj = field_boss_hurt_info_response;
							}
							// Any field number other than 1, 2 or 3 ends up here and is kept so
							// that Write can emit it again.
							reader.AppendExtensionData(obj);
						}
						else
						{
							bool flag2 = obj == null;
							if (flag2)
							{
								PBMessage.Field_boss_hurt_info_response field_boss_hurt_info_response2 = new PBMessage.Field_boss_hurt_info_response();
								ProtoReader.NoteObject(field_boss_hurt_info_response2, reader);
								obj = field_boss_hurt_info_response2;
							}
							obj.my_hurt = reader.ReadInt32();
						}
					}
					else
					{
						bool flag4 = obj == null;
						if (flag4)
						{
							PBMessage.Field_boss_hurt_info_response field_boss_hurt_info_response3 = new PBMessage.Field_boss_hurt_info_response();
							ProtoReader.NoteObject(field_boss_hurt_info_response3, reader);
							obj = field_boss_hurt_info_response3;
						}
						// Read with ReadInt32 to match the Variant int32 that Write emits. A
						// ten-byte sign-extended varint reads back as the same negative int32.
						obj.my_rank = reader.ReadInt32();
					}
				}
				else
				{
					bool flag6 = obj == null;
					if (flag6)
					{
						PBMessage.Field_boss_hurt_info_response field_boss_hurt_info_response4 = new PBMessage.Field_boss_hurt_info_response();
						ProtoReader.NoteObject(field_boss_hurt_info_response4, reader);
						obj = field_boss_hurt_info_response4;
					}
					// When obj.rank_info already holds a list, for example when merging into a
					// caller's object, new entries are appended to it rather than replacing it.
					System.Collections.Generic.List<PBMessage.Field_Boss_Rank> rank_info = obj.rank_info;
					System.Collections.Generic.List<PBMessage.Field_Boss_Rank> list = rank_info;
					bool flag8 = rank_info == null;
					if (flag8)
					{
						list = new System.Collections.Generic.List<PBMessage.Field_Boss_Rank>();
					}
					// The current field number is saved so that TryReadFieldHeader below continues
					// only while the very next header repeats it.
					int fieldNumber = reader.FieldNumber;
					do
					{
						System.Collections.Generic.List<PBMessage.Field_Boss_Rank> list2 = list;
						// StartSubItem reads the length prefix and limits the reader to this
						// entry. The nested Read therefore stops at the end of the entry, not at
						// the end of the whole message.
						SubItemToken token = ProtoReader.StartSubItem(reader);
						// The typed null argument selects this class's Field_Boss_Rank overload, which
						// creates and registers the entry itself.
						PBMessage.Field_Boss_Rank value = Read((PBMessage.Field_Boss_Rank)null, reader);
						// EndSubItem closes the entry and restores the outer limit. It has to run
						// before the next header is read.
						ProtoReader.EndSubItem(token, reader);
						// TryReadFieldHeader consumes the next header only when it is field 1
						// again. Any other number is left for the outer loop, and that loop
						// returns to this branch if field 1 appears again later.
						list2.Add(value);
					}
					while (reader.TryReadFieldHeader(fieldNumber));
				}
			}
			// An empty payload still yields an instance, with my_rank and my_hurt left at their
			// initial values.
			bool flag9 = obj == null;
			if (flag9)
			{
				PBMessage.Field_boss_hurt_info_response field_boss_hurt_info_response5 = new PBMessage.Field_boss_hurt_info_response();
				ProtoReader.NoteObject(field_boss_hurt_info_response5, reader);
				obj = field_boss_hurt_info_response5;
			}
			return obj;
		}

		/// <summary>
		/// Writes six int32 fields, numbered 1 to 6, each one unconditionally. A zero value still
		/// costs a one-byte tag plus a one-byte varint, two bytes per field.
		/// </summary>
		static void Write(PBMessage.Field_boss_info_response obj, ProtoBuf.ProtoWriter writer)
		{
			bool flag = obj.GetType() != typeof(PBMessage.Field_boss_info_response);
			if (flag)
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Field_boss_info_response), obj.GetType());
			}
			int num = obj.boss_hp_total;
			// These field numbers must match the branch numbers in the Read below. Changing one
			// side alone makes values land in the wrong member or in extension data.
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(num, writer);
			int num2 = obj.boss_hp_now;
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
			int num3 = obj.reward;
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(num3, writer);
			int num4 = obj.boss_model_id;
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(num4, writer);
			int num5 = obj.boss_level;
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(num5, writer);
			int num6 = obj.boss_map_id;
			ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(num6, writer);
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}

		/// <summary>
		/// The nested ifs test field numbers 1 to 6 in turn, and anything else falls through to
		/// extension data. For example, a field 7 is kept there and written back by the matching
		/// Write.
		/// </summary>
		static PBMessage.Field_boss_info_response Read(PBMessage.Field_boss_info_response obj, ProtoBuf.ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					if (num != 2)
					{
						if (num != 3)
						{
							if (num != 4)
							{
								if (num != 5)
								{
									if (num != 6)
									{
										bool flag = obj == null;
										if (flag)
										{
											PBMessage.Field_boss_info_response field_boss_info_response = new PBMessage.Field_boss_info_response();
											ProtoReader.NoteObject(field_boss_info_response, reader);
											obj = field_boss_info_response;
										}
										// The unknown field is appended to obj so that
										// AppendExtensionData in Write can emit it again.
										reader.AppendExtensionData(obj);
									}
									else
									{
										bool flag2 = obj == null;
										if (flag2)
										{
											PBMessage.Field_boss_info_response field_boss_info_response2 = new PBMessage.Field_boss_info_response();
											ProtoReader.NoteObject(field_boss_info_response2, reader);
											obj = field_boss_info_response2;
										}
										// Every known branch repeats the lazy creation because any
										// field may be the first one in the stream. The order of
										// fields on the wire does not matter to this loop.
										obj.boss_map_id = reader.ReadInt32();
									}
								}
								else
								{
									bool flag4 = obj == null;
									if (flag4)
									{
										PBMessage.Field_boss_info_response field_boss_info_response3 = new PBMessage.Field_boss_info_response();
										ProtoReader.NoteObject(field_boss_info_response3, reader);
										obj = field_boss_info_response3;
									}
									obj.boss_level = reader.ReadInt32();
								}
							}
							else
							{
								bool flag6 = obj == null;
								if (flag6)
								{
									PBMessage.Field_boss_info_response field_boss_info_response4 = new PBMessage.Field_boss_info_response();
									ProtoReader.NoteObject(field_boss_info_response4, reader);
									obj = field_boss_info_response4;
								}
								obj.boss_model_id = reader.ReadInt32();
							}
						}
						else
						{
							bool flag8 = obj == null;
							if (flag8)
							{
								PBMessage.Field_boss_info_response field_boss_info_response5 = new PBMessage.Field_boss_info_response();
								ProtoReader.NoteObject(field_boss_info_response5, reader);
								obj = field_boss_info_response5;
							}
							obj.reward = reader.ReadInt32();
						}
					}
					else
					{
						bool flag10 = obj == null;
						if (flag10)
						{
							PBMessage.Field_boss_info_response field_boss_info_response6 = new PBMessage.Field_boss_info_response();
							ProtoReader.NoteObject(field_boss_info_response6, reader);
							obj = field_boss_info_response6;
						}
						obj.boss_hp_now = reader.ReadInt32();
					}
				}
				else
				{
					bool flag12 = obj == null;
					if (flag12)
					{
						PBMessage.Field_boss_info_response field_boss_info_response7 = new PBMessage.Field_boss_info_response();
						ProtoReader.NoteObject(field_boss_info_response7, reader);
						obj = field_boss_info_response7;
					}
					// A repeated field overwrites the earlier value. For example, field-1 values
					// of 100 and then 80 leave boss_hp_total at 80.
					obj.boss_hp_total = reader.ReadInt32();
				}
			}
			bool flag14 = obj == null;
			if (flag14)
			{
				PBMessage.Field_boss_info_response field_boss_info_response8 = new PBMessage.Field_boss_info_response();
				ProtoReader.NoteObject(field_boss_info_response8, reader);
				obj = field_boss_info_response8;
			}
			return obj;
		}

		/// <summary>
		/// Writes rank as field 1 and hurt as field 3 every time, and name as field 2 only when it
		/// is non-null. The hurt-info Write calls this for each entry inside a sub-item that this
		/// method does not open itself.
		/// </summary>
		static void Write(PBMessage.Field_Boss_Rank obj, ProtoBuf.ProtoWriter writer)
		{
			bool flag = obj.GetType() != typeof(PBMessage.Field_Boss_Rank);
			if (flag)
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Field_Boss_Rank), obj.GetType());
			}
			int num = obj.rank;
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(num, writer);
			bool flag2 = obj.name != null;
			if (flag2)
			{
				string name = obj.name;
				// Strings use wire type String, giving the tag 0x12 for field 2. WriteString emits
				// the UTF-8 byte count followed by the bytes.
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(name, writer);
			}
			int num2 = obj.hurt;
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}

		/// <summary>
		/// Reads one rank entry. When the hurt-info Read calls this with null, the entry is created
		/// and registered on the first field, or after the loop if the sub-item is empty.
		/// </summary>
		static PBMessage.Field_Boss_Rank Read(PBMessage.Field_Boss_Rank obj, ProtoBuf.ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					if (num != 2)
					{
						if (num != 3)
						{
							bool flag = obj == null;
							if (flag)
							{
								PBMessage.Field_Boss_Rank field_Boss_Rank = new PBMessage.Field_Boss_Rank();
								ProtoReader.NoteObject(field_Boss_Rank, reader);
								obj = field_Boss_Rank;
							}
							reader.AppendExtensionData(obj);
						}
						else
						{
							bool flag2 = obj == null;
							if (flag2)
							{
								PBMessage.Field_Boss_Rank field_Boss_Rank2 = new PBMessage.Field_Boss_Rank();
								ProtoReader.NoteObject(field_Boss_Rank2, reader);
								obj = field_Boss_Rank2;
							}
							obj.hurt = reader.ReadInt32();
						}
					}
					else
					{
						bool flag4 = obj == null;
						if (flag4)
						{
							PBMessage.Field_Boss_Rank field_Boss_Rank3 = new PBMessage.Field_Boss_Rank();
							ProtoReader.NoteObject(field_Boss_Rank3, reader);
							obj = field_Boss_Rank3;
						}
						// The null check means name is assigned only when ReadString gives a
						// non-null result; otherwise the latest field-2 value replaces the earlier
						// one.
						string text = reader.ReadString();
						bool flag6 = text != null;
						if (flag6)
						{
							obj.name = text;
						}
					}
				}
				else
				{
					bool flag7 = obj == null;
					if (flag7)
					{
						PBMessage.Field_Boss_Rank field_Boss_Rank4 = new PBMessage.Field_Boss_Rank();
						ProtoReader.NoteObject(field_Boss_Rank4, reader);
						obj = field_Boss_Rank4;
					}
					obj.rank = reader.ReadInt32();
				}
			}
			bool flag9 = obj == null;
			if (flag9)
			{
				PBMessage.Field_Boss_Rank field_Boss_Rank5 = new PBMessage.Field_Boss_Rank();
				ProtoReader.NoteObject(field_Boss_Rank5, reader);
				obj = field_Boss_Rank5;
			}
			return obj;
		}

		/// <summary>
		/// Writes type as field 1 and each element of ids as its own field-2 varint, unpacked. For
		/// type 1 and ids [5, 300], the known fields encode as 0x08 0x01, then 0x10 0x05, then 0x10
		/// 0xAC 0x02.
		/// </summary>
		static void Write(PBMessage.FightAction_response obj, ProtoBuf.ProtoWriter writer)
		{
			bool flag = obj.GetType() != typeof(PBMessage.FightAction_response);
			if (flag)
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.FightAction_response), obj.GetType());
			}
			int num = obj.type;
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(num, writer);
			bool flag2 = obj.ids != null;
			if (flag2)
			{
				System.Collections.Generic.List<int> ids = obj.ids;
				System.Collections.Generic.List<int> list = ids;
				System.Collections.Generic.List<int>.Enumerator enumerator = list.GetEnumerator();
				try
				{
					while (enumerator.MoveNext())
					{
						int value = enumerator.Current;
						// The header is repeated for every element, so n ids cost n extra tag
						// bytes compared with a packed run.
						ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
						ProtoBuf.ProtoWriter.WriteInt32(value, writer);
					}
				}
				finally
				{
					enumerator.Dispose();
				}
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}

		/// <summary>
		/// Accepts field 2 either unpacked or packed, so it reads what this class's Write produces
		/// and also a packed list of the same values.
		/// </summary>
		static PBMessage.FightAction_response Read(PBMessage.FightAction_response obj, ProtoBuf.ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					if (num != 2)
					{
						bool flag = obj == null;
						if (flag)
						{
							PBMessage.FightAction_response fightAction_response = new PBMessage.FightAction_response();
							ProtoReader.NoteObject(fightAction_response, reader);
							obj = fightAction_response;
						}
						reader.AppendExtensionData(obj);
					}
					else
					{
						bool flag2 = obj == null;
						if (flag2)
						{
							PBMessage.FightAction_response fightAction_response2 = new PBMessage.FightAction_response();
							ProtoReader.NoteObject(fightAction_response2, reader);
							obj = fightAction_response2;
						}
						System.Collections.Generic.List<int> ids = obj.ids;
						System.Collections.Generic.List<int> list = ids;
						bool flag3 = ids == null;
						if (flag3)
						{
							list = new System.Collections.Generic.List<int>();
						}
						// The wire type of the current header decides the layout. Variant means
						// one value per header, and String means a length-delimited run of packed
						// varints.
						bool flag4 = reader.WireType != WireType.String;
						if (flag4)
						{
							// Unpacked path: reads the value introduced by the header already
							// consumed, then continues while the next header is field 2 again.
							int fieldNumber = reader.FieldNumber;
							do
							{
								list.Add(reader.ReadInt32());
							}
							while (reader.TryReadFieldHeader(fieldNumber));
						}
						else
						{
							// Packed path: the sub-item limits reading to the run's byte length.
							// For example, a 3-byte payload 05 AC 02 adds 5 and 300.
							SubItemToken token = ProtoReader.StartSubItem(reader);
							bool flag5;
							do
							{
								// HasSubValue reports whether bytes remain inside the packed run.
								// When it returns false, the loop ends at the run's boundary.
								flag5 = ProtoReader.HasSubValue(WireType.Variant, reader);
								bool flag6 = !flag5;
								if (flag6)
								{
									break;
								}
								list.Add(reader.ReadInt32());
							}
							while (flag5);
							// Closing the packed run lets the outer loop resume at the header that
							// follows it.
							ProtoReader.EndSubItem(token, reader);
						}
					}
				}
				else
				{
					bool flag7 = obj == null;
					if (flag7)
					{
						PBMessage.FightAction_response fightAction_response3 = new PBMessage.FightAction_response();
						ProtoReader.NoteObject(fightAction_response3, reader);
						obj = fightAction_response3;
					}
					obj.type = reader.ReadInt32();
				}
			}
			bool flag9 = obj == null;
			if (flag9)
			{
				PBMessage.FightAction_response fightAction_response4 = new PBMessage.FightAction_response();
				ProtoReader.NoteObject(fightAction_response4, reader);
				obj = fightAction_response4;
			}
			return obj;
		}

		/// <summary>
		/// Writes each PBFriend in values as a length-delimited field-1 entry, using the same
		/// StartSubItem, Write, EndSubItem pairing as the boss rank list. A null values list writes
		/// no entries.
		/// </summary>
		static void Write(PBMessage.Find_add_friend_response obj, ProtoBuf.ProtoWriter writer)
		{
			bool flag = obj.GetType() != typeof(PBMessage.Find_add_friend_response);
			if (flag)
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Find_add_friend_response), obj.GetType());
			}
			bool flag2 = obj.values != null;
			if (flag2)
			{
				System.Collections.Generic.List<PBMessage.PBFriend> list = obj.values;
				System.Collections.Generic.List<PBMessage.PBFriend>.Enumerator enumerator = list.GetEnumerator();
				try
				{
					while (enumerator.MoveNext())
					{
						PBMessage.PBFriend member = enumerator.Current;
						ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
						SubItemToken value = ProtoWriter.StartSubItem(member, writer);
						// Resolves to the PBFriend Write overload through the static type of
						// member.
						Write(member, writer);
						ProtoWriter.EndSubItem(value, writer);
					}
				}
				finally
				{
					enumerator.Dispose();
				}
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}

		/// <summary>
		/// Collects field-1 entries as PBFriend sub-messages, and unknown field numbers go to
		/// extension data.
		/// </summary>
		static PBMessage.Find_add_friend_response Read(PBMessage.Find_add_friend_response obj, ProtoBuf.ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					bool flag = obj == null;
					if (flag)
					{
						PBMessage.Find_add_friend_response find_add_friend_response = new PBMessage.Find_add_friend_response();
						ProtoReader.NoteObject(find_add_friend_response, reader);
						obj = find_add_friend_response;
					}
					reader.AppendExtensionData(obj);
				}
				else
				{
					bool flag2 = obj == null;
					if (flag2)
					{
						PBMessage.Find_add_friend_response find_add_friend_response2 = new PBMessage.Find_add_friend_response();
						ProtoReader.NoteObject(find_add_friend_response2, reader);
						obj = find_add_friend_response2;
					}
					// An existing values list on a caller-supplied obj is appended to rather than
					// replaced.
					System.Collections.Generic.List<PBMessage.PBFriend> values = obj.values;
					System.Collections.Generic.List<PBMessage.PBFriend> list = values;
					bool flag4 = values == null;
					if (flag4)
					{
						list = new System.Collections.Generic.List<PBMessage.PBFriend>();
					}
					int fieldNumber = reader.FieldNumber;
					do
					{
						System.Collections.Generic.List<PBMessage.PBFriend> list2 = list;
						SubItemToken token = ProtoReader.StartSubItem(reader);
						// The null cast picks the PBFriend Read overload with no existing target
						// for the entry.
						PBMessage.PBFriend value = Read((PBMessage.PBFriend)null, reader);
						ProtoReader.EndSubItem(token, reader);
						list2.Add(value);
					}
					while (reader.TryReadFieldHeader(fieldNumber));
				}
			}
			bool flag5 = obj == null;
			if (flag5)
			{
				PBMessage.Find_add_friend_response find_add_friend_response3 = new PBMessage.Find_add_friend_response();
				ProtoReader.NoteObject(find_add_friend_response3, reader);
				obj = find_add_friend_response3;
			}
			return obj;
		}

		/// <summary>
		/// Both fields are skipped at their defaults: id is written only when it is non-zero, and
		/// name only when it is non-null and non-empty. A request with id 42 and a null name
		/// encodes its known fields as 0x08 0x2A.
		/// </summary>
		static void Write(PBMessage.Find_friend_by_idName_request obj, ProtoBuf.ProtoWriter writer)
		{
			bool flag = obj.GetType() != typeof(PBMessage.Find_friend_by_idName_request);
			if (flag)
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Find_friend_by_idName_request), obj.GetType());
			}
			long num = obj.id;
			// Because zero is skipped, a reader cannot tell an id of 0 from an absent id, and the
			// matching Read then leaves id untouched.
			bool flag2 = num != 0L;
			if (flag2)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				// WriteInt64 encodes id as a plain varint, so a negative id takes ten bytes.
				ProtoBuf.ProtoWriter.WriteInt64(num, writer);
			}
			bool flag3 = obj.name != null;
			if (flag3)
			{
				string name = obj.name;
				bool flag4 = name != "";
				if (flag4)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
					ProtoBuf.ProtoWriter.WriteString(name, writer);
				}
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}

		/// <summary>
		/// Reads field 1 as an int64 into id and field 2 as a string into name. Fields that are
		/// absent leave the object's existing values untouched.
		/// </summary>
		static PBMessage.Find_friend_by_idName_request Read(PBMessage.Find_friend_by_idName_request obj, ProtoBuf.ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					if (num != 2)
					{
						bool flag = obj == null;
						if (flag)
						{
							PBMessage.Find_friend_by_idName_request find_friend_by_idName_request = new PBMessage.Find_friend_by_idName_request();
							ProtoReader.NoteObject(find_friend_by_idName_request, reader);
							obj = find_friend_by_idName_request;
						}
						reader.AppendExtensionData(obj);
					}
					else
					{
						bool flag2 = obj == null;
						if (flag2)
						{
							PBMessage.Find_friend_by_idName_request find_friend_by_idName_request2 = new PBMessage.Find_friend_by_idName_request();
							ProtoReader.NoteObject(find_friend_by_idName_request2, reader);
							obj = find_friend_by_idName_request2;
						}
						string text = reader.ReadString();
						bool flag4 = text != null;
						if (flag4)
						{
							// As in the rank entry, name is replaced only by a non-null ReadString
							// result.
							obj.name = text;
						}
					}
				}
				else
				{
					bool flag5 = obj == null;
					if (flag5)
					{
						PBMessage.Find_friend_by_idName_request find_friend_by_idName_request3 = new PBMessage.Find_friend_by_idName_request();
						ProtoReader.NoteObject(find_friend_by_idName_request3, reader);
						obj = find_friend_by_idName_request3;
					}
					obj.id = reader.ReadInt64();
				}
			}
			bool flag7 = obj == null;
			if (flag7)
			{
				PBMessage.Find_friend_by_idName_request find_friend_by_idName_request4 = new PBMessage.Find_friend_by_idName_request();
				ProtoReader.NoteObject(find_friend_by_idName_request4, reader);
				obj = find_friend_by_idName_request4;
			}
			return obj;
		}

		/// <summary>
		/// Uses the same layout as the add-friend response: a repeated PBFriend list under field 1,
		/// followed by extension data.
		/// </summary>
		static void Write(PBMessage.Find_friend_by_idName_response obj, ProtoBuf.ProtoWriter writer)
		{
			bool flag = obj.GetType() != typeof(PBMessage.Find_friend_by_idName_response);
			if (flag)
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Find_friend_by_idName_response), obj.GetType());
			}
			bool flag2 = obj.values != null;
			if (flag2)
			{
				System.Collections.Generic.List<PBMessage.PBFriend> list = obj.values;
				System.Collections.Generic.List<PBMessage.PBFriend>.Enumerator enumerator = list.GetEnumerator();
				try
				{
					while (enumerator.MoveNext())
					{
						PBMessage.PBFriend member = enumerator.Current;
						ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
						SubItemToken value = ProtoWriter.StartSubItem(member, writer);
						Write(member, writer);
						ProtoWriter.EndSubItem(value, writer);
					}
				}
				finally
				{
					enumerator.Dispose();
				}
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}

		/// <summary>
		/// Mirrors the add-friend response Read field for field, with entries read through the
		/// PBFriend overload.
		/// </summary>
		static PBMessage.Find_friend_by_idName_response Read(PBMessage.Find_friend_by_idName_response obj, ProtoBuf.ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					bool flag = obj == null;
					if (flag)
					{
						PBMessage.Find_friend_by_idName_response find_friend_by_idName_response = new PBMessage.Find_friend_by_idName_response();
						ProtoReader.NoteObject(find_friend_by_idName_response, reader);
						obj = find_friend_by_idName_response;
					}
					reader.AppendExtensionData(obj);
				}
				else
				{
					bool flag2 = obj == null;
					if (flag2)
					{
						PBMessage.Find_friend_by_idName_response find_friend_by_idName_response2 = new PBMessage.Find_friend_by_idName_response();
						ProtoReader.NoteObject(find_friend_by_idName_response2, reader);
						obj = find_friend_by_idName_response2;
					}
					System.Collections.Generic.List<PBMessage.PBFriend> values = obj.values;
					System.Collections.Generic.List<PBMessage.PBFriend> list = values;
					bool flag4 = values == null;
					if (flag4)
					{
						list = new System.Collections.Generic.List<PBMessage.PBFriend>();
					}
					// The saved field number keeps the inner loop on field 1, and any other header
					// returns control to the outer loop.
					int fieldNumber = reader.FieldNumber;
					do
					{
						System.Collections.Generic.List<PBMessage.PBFriend> list2 = list;
						SubItemToken token = ProtoReader.StartSubItem(reader);
						PBMessage.PBFriend value = Read((PBMessage.PBFriend)null, reader);
						ProtoReader.EndSubItem(token, reader);
						list2.Add(value);
					}
					while (reader.TryReadFieldHeader(fieldNumber));
				}
			}
			bool flag5 = obj == null;
			if (flag5)
			{
				PBMessage.Find_friend_by_idName_response find_friend_by_idName_response3 = new PBMessage.Find_friend_by_idName_response();
				ProtoReader.NoteObject(find_friend_by_idName_response3, reader);
				obj = find_friend_by_idName_response3;
			}
			return obj;
		}

		/// <summary>
		/// x and y are written only when non-zero. A position of (0, 7) encodes its known fields as
		/// 0x10 0x07 alone, and (0, 0) writes no known fields.
		/// </summary>
		static void Write(PBMessage.Find_Near_Monster_response obj, ProtoBuf.ProtoWriter writer)
		{
			bool flag = obj.GetType() != typeof(PBMessage.Find_Near_Monster_response);
			if (flag)
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Find_Near_Monster_response), obj.GetType());
			}
			int num = obj.x;
			bool flag2 = num != 0;
			if (flag2)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(num, writer);
			}
			int num2 = obj.y;
			bool flag3 = num2 != 0;
			if (flag3)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}

		/// <summary>
		/// Reads x from field 1 and y from field 2. A missing field leaves that coordinate as the
		/// new or supplied object held it, which pairs with Write dropping zeros.
		/// </summary>
		static PBMessage.Find_Near_Monster_response Read(PBMessage.Find_Near_Monster_response obj, ProtoBuf.ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					if (num != 2)
					{
						bool flag = obj == null;
						if (flag)
						{
							PBMessage.Find_Near_Monster_response find_Near_Monster_response = new PBMessage.Find_Near_Monster_response();
							ProtoReader.NoteObject(find_Near_Monster_response, reader);
							obj = find_Near_Monster_response;
						}
						reader.AppendExtensionData(obj);
					}
					else
					{
						bool flag2 = obj == null;
						if (flag2)
						{
							PBMessage.Find_Near_Monster_response find_Near_Monster_response2 = new PBMessage.Find_Near_Monster_response();
							ProtoReader.NoteObject(find_Near_Monster_response2, reader);
							obj = find_Near_Monster_response2;
						}
						obj.y = reader.ReadInt32();
					}
				}
				else
				{
					bool flag4 = obj == null;
					if (flag4)
					{
						PBMessage.Find_Near_Monster_response find_Near_Monster_response3 = new PBMessage.Find_Near_Monster_response();
						ProtoReader.NoteObject(find_Near_Monster_response3, reader);
						obj = find_Near_Monster_response3;
					}
					obj.x = reader.ReadInt32();
				}
			}
			bool flag6 = obj == null;
			if (flag6)
			{
				PBMessage.Find_Near_Monster_response find_Near_Monster_response4 = new PBMessage.Find_Near_Monster_response();
				ProtoReader.NoteObject(find_Near_Monster_response4, reader);
				obj = find_Near_Monster_response4;
			}
			return obj;
		}

		/// <summary>
		/// Always writes stall as field 1, even when it is zero. For example, stall 3 encodes as
		/// 0x08 0x03.
		/// </summary>
		static void Write(PBMessage.Flash_sale_buy_request obj, ProtoBuf.ProtoWriter writer)
		{
			bool flag = obj.GetType() != typeof(PBMessage.Flash_sale_buy_request);
			if (flag)
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Flash_sale_buy_request), obj.GetType());
			}
			int num = obj.stall;
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(num, writer);
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}

		/// <summary>
		/// Has a single known field, and a duplicate field 1 overwrites stall with the later value.
		/// </summary>
		static PBMessage.Flash_sale_buy_request Read(PBMessage.Flash_sale_buy_request obj, ProtoBuf.ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					bool flag = obj == null;
					if (flag)
					{
						PBMessage.Flash_sale_buy_request flash_sale_buy_request = new PBMessage.Flash_sale_buy_request();
						ProtoReader.NoteObject(flash_sale_buy_request, reader);
						obj = flash_sale_buy_request;
					}
					reader.AppendExtensionData(obj);
				}
				else
				{
					bool flag2 = obj == null;
					if (flag2)
					{
						PBMessage.Flash_sale_buy_request flash_sale_buy_request2 = new PBMessage.Flash_sale_buy_request();
						ProtoReader.NoteObject(flash_sale_buy_request2, reader);
						obj = flash_sale_buy_request2;
					}
					obj.stall = reader.ReadInt32();
				}
			}
			bool flag4 = obj == null;
			if (flag4)
			{
				PBMessage.Flash_sale_buy_request flash_sale_buy_request3 = new PBMessage.Flash_sale_buy_request();
				ProtoReader.NoteObject(flash_sale_buy_request3, reader);
				obj = flash_sale_buy_request3;
			}
			return obj;
		}

		/// <summary>
		/// The message has no known fields, so its encoding consists only of extension data, if any
		/// was captured. The type check still runs first.
		/// </summary>
		static void Write(PBMessage.Flash_sale_buy_response obj, ProtoBuf.ProtoWriter writer)
		{
			bool flag = obj.GetType() != typeof(PBMessage.Flash_sale_buy_response);
			if (flag)
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Flash_sale_buy_response), obj.GetType());
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}

		/// <summary>
		/// Every field header, whatever its number, goes to extension data, so the bytes are kept
		/// for a later Write.
		/// </summary>
		static PBMessage.Flash_sale_buy_response Read(PBMessage.Flash_sale_buy_response obj, ProtoBuf.ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				bool flag = obj == null;
				if (flag)
				{
					PBMessage.Flash_sale_buy_response flash_sale_buy_response = new PBMessage.Flash_sale_buy_response();
					ProtoReader.NoteObject(flash_sale_buy_response, reader);
					obj = flash_sale_buy_response;
				}
				reader.AppendExtensionData(obj);
			}
			// A zero-length payload still produces an instance.
			bool flag2 = obj == null;
			if (flag2)
			{
				PBMessage.Flash_sale_buy_response flash_sale_buy_response2 = new PBMessage.Flash_sale_buy_response();
				ProtoReader.NoteObject(flash_sale_buy_response2, reader);
				obj = flash_sale_buy_response2;
			}
			return obj;
		}

		/// <summary>
		/// Writes each FlashSaleInfo in infos as a length-delimited field-1 entry through the
		/// FlashSaleInfo Write overload. A null infos writes no entries.
		/// </summary>
		static void Write(PBMessage.Flash_sale_info_response obj, ProtoBuf.ProtoWriter writer)
		{
			bool flag = obj.GetType() != typeof(PBMessage.Flash_sale_info_response);
			if (flag)
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Flash_sale_info_response), obj.GetType());
			}
			bool flag2 = obj.infos != null;
			if (flag2)
			{
				System.Collections.Generic.List<PBMessage.FlashSaleInfo> infos = obj.infos;
				System.Collections.Generic.List<PBMessage.FlashSaleInfo> list = infos;
				System.Collections.Generic.List<PBMessage.FlashSaleInfo>.Enumerator enumerator = list.GetEnumerator();
				try
				{
					while (enumerator.MoveNext())
					{
						PBMessage.FlashSaleInfo member = enumerator.Current;
						// Each entry carries its own 0x0A tag, as in the other repeated message
						// lists in this class.
						ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
						SubItemToken value = ProtoWriter.StartSubItem(member, writer);
						Write(member, writer);
						ProtoWriter.EndSubItem(value, writer);
					}
				}
				finally
				{
					enumerator.Dispose();
				}
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}

		/// <summary>
		/// Reads field-1 entries as FlashSaleInfo sub-messages between StartSubItem and EndSubItem,
		/// and continues while the next header repeats field 1.
		/// </summary>
		static PBMessage.Flash_sale_info_response Read(PBMessage.Flash_sale_info_response obj, ProtoBuf.ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					bool flag = obj == null;
					if (flag)
					{
						PBMessage.Flash_sale_info_response flash_sale_info_response = new PBMessage.Flash_sale_info_response();
						ProtoReader.NoteObject(flash_sale_info_response, reader);
						obj = flash_sale_info_response;
					}
					reader.AppendExtensionData(obj);
				}
				else
				{
					bool flag2 = obj == null;
					if (flag2)
					{
						PBMessage.Flash_sale_info_response flash_sale_info_response2 = new PBMessage.Flash_sale_info_response();
						ProtoReader.NoteObject(flash_sale_info_response2, reader);
						obj = flash_sale_info_response2;
					}
					System.Collections.Generic.List<PBMessage.FlashSaleInfo> infos = obj.infos;
					System.Collections.Generic.List<PBMessage.FlashSaleInfo> list = infos;
					bool flag4 = infos == null;
					if (flag4)
					{
						list = new System.Collections.Generic.List<PBMessage.FlashSaleInfo>();
					}
					int fieldNumber = reader.FieldNumber;
					do
					{
						System.Collections.Generic.List<PBMessage.FlashSaleInfo> list2 = list;
						SubItemToken token = ProtoReader.StartSubItem(reader);
						// The null cast selects the FlashSaleInfo Read overload for each entry.
						PBMessage.FlashSaleInfo value = Read((PBMessage.FlashSaleInfo)null, reader);
						ProtoReader.EndSubItem(token, reader);
						list2.Add(value);
					}
					while (reader.TryReadFieldHeader(fieldNumber));
				}
			}
			// Runs when no field arrived, so callers get an instance rather than null.
			bool flag5 = obj == null;
			if (flag5)
			{
				PBMessage.Flash_sale_info_response flash_sale_info_response3 = new PBMessage.Flash_sale_info_response();
				ProtoReader.NoteObject(flash_sale_info_response3, reader);
				obj = flash_sale_info_response3;
			}
			return obj;
		}
	}
