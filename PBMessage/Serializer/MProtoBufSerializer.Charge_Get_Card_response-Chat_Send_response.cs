/*
 * Converts a group of chat and charge messages to and from the protobuf wire format, using
 * protobuf-net's ProtoReader and ProtoWriter inside a partial TypeModel. Each Write overload first
 * rejects subclasses, then emits known fields in ascending field-number order, and finally appends
 * any extension data kept on the object. Each Read overload loops over field headers until the
 * reader reports the end of the message, dispatches on the field number, and creates and registers
 * the target object only once it is needed. Unknown field numbers are kept as extension data, so a
 * Read followed by a Write passes them through. Nested messages recurse into other overloads of
 * the same name. Every nested call is wrapped in a StartSubItem/EndSubItem pair that must stay
 * balanced on the same reader or writer.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
using global::System;
public sealed partial class MProtoBufSerializer : ProtoBuf.Meta.TypeModel
{
		/// <summary>
		/// Decodes field 1 into normal_days and field 2 into high_days, both as int32, and stores
		/// every other field as extension data. A non-null obj is filled in place, so fields absent
		/// from the input keep their current values. A null obj leads to a new instance, so the
		/// result is never null.
		/// </summary>
		private static PBMessage.Charge_Get_Card_response Read(PBMessage.Charge_Get_Card_response obj, ProtoBuf.ProtoReader reader)
		{
			int num;
			// ReadFieldHeader returns 0 at the end of the current message. Inside a nested
			// message, that end is the boundary the caller's StartSubItem set, so the loop never
			// reads past its own sub-item.
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					if (num != 2)
					{
						// The target is created lazily on the first field that needs it.
						// NoteObject registers the new instance with the reader before any value
						// is stored in it.
						if (obj == null)
						{
							PBMessage.Charge_Get_Card_response charge_Get_Card_response = new PBMessage.Charge_Get_Card_response();
							ProtoBuf.ProtoReader.NoteObject(charge_Get_Card_response, reader);
							obj = charge_Get_Card_response;
						}
						// An unrecognised field is stored as extension data instead of being
						// skipped. This is what lets the Write overloads re-emit it through
						// AppendExtensionData.
						reader.AppendExtensionData(obj);
					}
					else
					{
						if (obj == null)
						{
							PBMessage.Charge_Get_Card_response charge_Get_Card_response2 = new PBMessage.Charge_Get_Card_response();
							ProtoBuf.ProtoReader.NoteObject(charge_Get_Card_response2, reader);
							obj = charge_Get_Card_response2;
						}
						// If field 2 occurs more than once, each later value overwrites the
						// earlier one, so the last occurrence wins.
						obj.high_days = reader.ReadInt32();
					}
				}
				else
				{
					if (obj == null)
					{
						PBMessage.Charge_Get_Card_response charge_Get_Card_response3 = new PBMessage.Charge_Get_Card_response();
						ProtoBuf.ProtoReader.NoteObject(charge_Get_Card_response3, reader);
						obj = charge_Get_Card_response3;
					}
					obj.normal_days = reader.ReadInt32();
				}
			}
			// This is reached with obj still null only when the input held no fields at all. An
			// empty message therefore still decodes to a fresh default object.
			if (obj == null)
			{
				PBMessage.Charge_Get_Card_response charge_Get_Card_response4 = new PBMessage.Charge_Get_Card_response();
				ProtoBuf.ProtoReader.NoteObject(charge_Get_Card_response4, reader);
				obj = charge_Get_Card_response4;
			}
			return obj;
		}
		/// <summary>
		/// Writes only_id as field 1 with varint wire type even when it is 0. The header is the
		/// single byte (1&lt;&lt;3)|0 = 8, so only_id = 5 is written as 8, 5.
		/// </summary>
		private static void Write(PBMessage.Chat_Get_Info_request obj, ProtoBuf.ProtoWriter writer)
		{
			// The exact-type check rejects derived types, because this method only knows the
			// fields of this one class.
			if (obj.GetType() != typeof(PBMessage.Chat_Get_Info_request))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Chat_Get_Info_request), obj.GetType());
			}
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(obj.only_id, writer);
			// Extension data goes after all known fields. Kept fields therefore follow the
			// declared ones in the output.
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}
		/// <summary>
		/// Reads field 1 into only_id and keeps every other field as extension data. It has the
		/// same lazy-creation and never-null contract as the other Read overloads.
		/// </summary>
		private static PBMessage.Chat_Get_Info_request Read(PBMessage.Chat_Get_Info_request obj, ProtoBuf.ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					if (obj == null)
					{
						PBMessage.Chat_Get_Info_request chat_Get_Info_request = new PBMessage.Chat_Get_Info_request();
						ProtoBuf.ProtoReader.NoteObject(chat_Get_Info_request, reader);
						obj = chat_Get_Info_request;
					}
					reader.AppendExtensionData(obj);
				}
				else
				{
					if (obj == null)
					{
						PBMessage.Chat_Get_Info_request chat_Get_Info_request2 = new PBMessage.Chat_Get_Info_request();
						ProtoBuf.ProtoReader.NoteObject(chat_Get_Info_request2, reader);
						obj = chat_Get_Info_request2;
					}
					obj.only_id = reader.ReadInt32();
				}
			}
			if (obj == null)
			{
				PBMessage.Chat_Get_Info_request chat_Get_Info_request3 = new PBMessage.Chat_Get_Info_request();
				ProtoBuf.ProtoReader.NoteObject(chat_Get_Info_request3, reader);
				obj = chat_Get_Info_request3;
			}
			return obj;
		}
		/// <summary>
		/// Writes equip as a length-delimited field 1 whose body is produced by the PBEquip Write
		/// overload.
		/// </summary>
		private static void Write(PBMessage.Chat_Get_Info_response obj, ProtoBuf.ProtoWriter writer)
		{
			if (obj.GetType() != typeof(PBMessage.Chat_Get_Info_response))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Chat_Get_Info_response), obj.GetType());
			}
			PBMessage.PBEquip pBEquip = obj.equip;
			// A null equip writes nothing for field 1. A reader of that output then leaves its
			// equip as it was.
			if (pBEquip != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
				// The token from StartSubItem must be handed back to EndSubItem on the same writer
				// after the nested Write finishes. This is how the length prefix of the
				// sub-message gets completed, and nested pairs must close in reverse order of
				// opening.
				global::ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(pBEquip, writer);
				Write(pBEquip, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}
		private static PBMessage.Chat_Get_Info_response Read(PBMessage.Chat_Get_Info_response obj, ProtoBuf.ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					if (obj == null)
					{
						PBMessage.Chat_Get_Info_response chat_Get_Info_response = new PBMessage.Chat_Get_Info_response();
						ProtoBuf.ProtoReader.NoteObject(chat_Get_Info_response, reader);
						obj = chat_Get_Info_response;
					}
					reader.AppendExtensionData(obj);
				}
				else
				{
					if (obj == null)
					{
						PBMessage.Chat_Get_Info_response chat_Get_Info_response2 = new PBMessage.Chat_Get_Info_response();
						ProtoBuf.ProtoReader.NoteObject(chat_Get_Info_response2, reader);
						obj = chat_Get_Info_response2;
					}
					// The current equip, which may be null, is passed into the nested Read. A
					// second field 1 in the input is then merged into the same object rather than
					// replacing it.
					PBMessage.PBEquip obj2 = obj.equip;
					global::ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					PBMessage.PBEquip pBEquip = Read(obj2, reader);
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					PBMessage.PBEquip pBEquip2 = pBEquip;
					// equip is overwritten only with a non-null result, so an already set equip is
					// never cleared here.
					if (pBEquip2 != null)
					{
						obj.equip = pBEquip2;
					}
				}
			}
			if (obj == null)
			{
				PBMessage.Chat_Get_Info_response chat_Get_Info_response3 = new PBMessage.Chat_Get_Info_response();
				ProtoBuf.ProtoReader.NoteObject(chat_Get_Info_response3, reader);
				obj = chat_Get_Info_response3;
			}
			return obj;
		}
		/// <summary>
		/// Writes each PBChatNotRed in chats as its own field 1 entry, with header (1&lt;&lt;3)|2 =
		/// 10, and frames each one as a sub-message. A null list writes no entries, and so does an
		/// empty list.
		/// </summary>
		private static void Write(PBMessage.Chat_Get_Not_Red_response obj, ProtoBuf.ProtoWriter writer)
		{
			if (obj.GetType() != typeof(PBMessage.Chat_Get_Not_Red_response))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Chat_Get_Not_Red_response), obj.GetType());
			}
			System.Collections.Generic.List<PBMessage.PBChatNotRed> chats = obj.chats;
			if (chats != null)
			{
				System.Collections.Generic.List<PBMessage.PBChatNotRed> list = chats;
				int num = 0;
				// The index loop reads list.Count again on every pass and stops once the index
				// reaches it. Three items give indices 0, 1 and 2.
				while (true)
				{
					int num2 = num;
					int count = list.Count;
					if (num2 >= count)
					{
						break;
					}
					PBMessage.PBChatNotRed item = list[num];
					ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
					global::ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
					Write(item, writer);
					ProtoBuf.ProtoWriter.EndSubItem(token, writer);
					num++;
				}
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}
		/// <summary>
		/// Reads repeated field 1 as a sequence of PBChatNotRed sub-messages. All other fields go
		/// to extension data.
		/// </summary>
		private static PBMessage.Chat_Get_Not_Red_response Read(PBMessage.Chat_Get_Not_Red_response obj, ProtoBuf.ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					if (obj == null)
					{
						PBMessage.Chat_Get_Not_Red_response chat_Get_Not_Red_response = new PBMessage.Chat_Get_Not_Red_response();
						ProtoBuf.ProtoReader.NoteObject(chat_Get_Not_Red_response, reader);
						obj = chat_Get_Not_Red_response;
					}
					reader.AppendExtensionData(obj);
				}
				else
				{
					if (obj == null)
					{
						PBMessage.Chat_Get_Not_Red_response chat_Get_Not_Red_response2 = new PBMessage.Chat_Get_Not_Red_response();
						ProtoBuf.ProtoReader.NoteObject(chat_Get_Not_Red_response2, reader);
						obj = chat_Get_Not_Red_response2;
					}
					System.Collections.Generic.List<PBMessage.PBChatNotRed> list = obj.chats;
					if (list == null)
					{
						list = new System.Collections.Generic.List<PBMessage.PBChatNotRed>();
					}
					// The field number is saved so that TryReadFieldHeader keeps consuming only
					// headers with that same number. For input fields 1, 1, 1, 2, one pass reads
					// three items, and field 2 returns to the outer loop, which sends it to
					// extension data.
					int fieldNumber = reader.FieldNumber;
					do
					{
						System.Collections.Generic.List<PBMessage.PBChatNotRed> obj2 = list;
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
						// Each element is decoded from null, so every entry is a new PBChatNotRed
						// object. Existing elements are not merged.
						PBMessage.PBChatNotRed item = Read((PBMessage.PBChatNotRed)null, reader);
						ProtoBuf.ProtoReader.EndSubItem(token, reader);
						obj2.Add(item);
					}
					while (reader.TryReadFieldHeader(fieldNumber));
				}
			}
			if (obj == null)
			{
				PBMessage.Chat_Get_Not_Red_response chat_Get_Not_Red_response3 = new PBMessage.Chat_Get_Not_Red_response();
				ProtoBuf.ProtoReader.NoteObject(chat_Get_Not_Red_response3, reader);
				obj = chat_Get_Not_Red_response3;
			}
			return obj;
		}
		/// <summary>
		/// Writes each Chat_Send_response in chats as a separate field 1 sub-message, using the
		/// Chat_Send_response Write overload further down. A null list is skipped.
		/// </summary>
		private static void Write(PBMessage.Chat_Get_World_response obj, ProtoBuf.ProtoWriter writer)
		{
			if (obj.GetType() != typeof(PBMessage.Chat_Get_World_response))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Chat_Get_World_response), obj.GetType());
			}
			System.Collections.Generic.List<PBMessage.Chat_Send_response> chats = obj.chats;
			if (chats != null)
			{
				System.Collections.Generic.List<PBMessage.Chat_Send_response> list = chats;
				int num = 0;
				while (true)
				{
					int num2 = num;
					int count = list.Count;
					if (num2 >= count)
					{
						break;
					}
					PBMessage.Chat_Send_response item = list[num];
					ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
					global::ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
					Write(item, writer);
					ProtoBuf.ProtoWriter.EndSubItem(token, writer);
					num++;
				}
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}
		/// <summary>
		/// Reads repeated field 1 as Chat_Send_response sub-messages and keeps all other fields as
		/// extension data.
		/// </summary>
		private static PBMessage.Chat_Get_World_response Read(PBMessage.Chat_Get_World_response obj, ProtoBuf.ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					if (obj == null)
					{
						PBMessage.Chat_Get_World_response chat_Get_World_response = new PBMessage.Chat_Get_World_response();
						ProtoBuf.ProtoReader.NoteObject(chat_Get_World_response, reader);
						obj = chat_Get_World_response;
					}
					reader.AppendExtensionData(obj);
				}
				else
				{
					if (obj == null)
					{
						PBMessage.Chat_Get_World_response chat_Get_World_response2 = new PBMessage.Chat_Get_World_response();
						ProtoBuf.ProtoReader.NoteObject(chat_Get_World_response2, reader);
						obj = chat_Get_World_response2;
					}
					System.Collections.Generic.List<PBMessage.Chat_Send_response> list = obj.chats;
					if (list == null)
					{
						list = new System.Collections.Generic.List<PBMessage.Chat_Send_response>();
					}
					int fieldNumber = reader.FieldNumber;
					do
					{
						System.Collections.Generic.List<PBMessage.Chat_Send_response> obj2 = list;
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
						// Each entry is decoded by the Chat_Send_response Read overload starting
						// from null, so it becomes a new object.
						PBMessage.Chat_Send_response item = Read((PBMessage.Chat_Send_response)null, reader);
						ProtoBuf.ProtoReader.EndSubItem(token, reader);
						obj2.Add(item);
					}
					while (reader.TryReadFieldHeader(fieldNumber));
				}
			}
			if (obj == null)
			{
				PBMessage.Chat_Get_World_response chat_Get_World_response3 = new PBMessage.Chat_Get_World_response();
				ProtoBuf.ProtoReader.NoteObject(chat_Get_World_response3, reader);
				obj = chat_Get_World_response3;
			}
			return obj;
		}
		/// <summary>
		/// Writes fields 1 to 9 in order. The scalars channel_id, type, role_id and time are always
		/// written, even when zero. content and sound_info are written only when non-null, so an
		/// empty string is still emitted. The int lists ids, concerns and team_infos are written
		/// unpacked, with one header per element.
		/// </summary>
		private static void Write(PBMessage.Chat_Receive_request obj, ProtoBuf.ProtoWriter writer)
		{
			if (obj.GetType() != typeof(PBMessage.Chat_Receive_request))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Chat_Receive_request), obj.GetType());
			}
			int channel_id = obj.channel_id;
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(channel_id, writer);
			System.Collections.Generic.List<int> ids = obj.ids;
			if (ids != null)
			{
				System.Collections.Generic.List<int> list = ids;
				// Unlike the other list loops, this one captures the element count once, before
				// the loop starts.
				int count = list.Count;
				int num = 0;
				while (true)
				{
					int num2 = num;
					int num3 = count;
					if (num2 >= num3)
					{
						break;
					}
					int value = list[num];
					// Unpacked encoding repeats the header (2<<3)|0 = 16 before every value. ids
					// [4, 9] is written as 16, 4, 16, 9.
					ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
					ProtoBuf.ProtoWriter.WriteInt32(value, writer);
					num++;
				}
			}
			int type = obj.type;
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(type, writer);
			string text = obj.content;
			if (text != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(text, writer);
			}
			long role_id = obj.role_id;
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
			// role_id is a 64-bit value, so it uses WriteInt64 where the other scalars use
			// WriteInt32.
			ProtoBuf.ProtoWriter.WriteInt64(role_id, writer);
			int time = obj.time;
			ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(time, writer);
			System.Collections.Generic.List<int> concerns = obj.concerns;
			if (concerns != null)
			{
				System.Collections.Generic.List<int> list2 = concerns;
				int count = list2.Count;
				int num4 = 0;
				while (true)
				{
					int num5 = num4;
					int num6 = count;
					if (num5 >= num6)
					{
						break;
					}
					int value2 = list2[num4];
					ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
					ProtoBuf.ProtoWriter.WriteInt32(value2, writer);
					num4++;
				}
			}
			System.Collections.Generic.List<int> team_infos = obj.team_infos;
			if (team_infos != null)
			{
				System.Collections.Generic.List<int> list3 = team_infos;
				int count = list3.Count;
				int num7 = 0;
				while (true)
				{
					int num8 = num7;
					int num9 = count;
					if (num8 >= num9)
					{
						break;
					}
					int value3 = list3[num7];
					ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
					ProtoBuf.ProtoWriter.WriteInt32(value3, writer);
					num7++;
				}
			}
			string sound_info = obj.sound_info;
			if (sound_info != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(sound_info, writer);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}
		/// <summary>
		/// A nested chain of number checks sends fields 1 to 9 to their members, and anything else
		/// to extension data. Each branch creates the target lazily in the same way.
		/// </summary>
		private static PBMessage.Chat_Receive_request Read(PBMessage.Chat_Receive_request obj, ProtoBuf.ProtoReader reader)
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
										if (num != 7)
										{
											if (num != 8)
											{
												if (num != 9)
												{
													if (obj == null)
													{
														PBMessage.Chat_Receive_request chat_Receive_request = new PBMessage.Chat_Receive_request();
														ProtoBuf.ProtoReader.NoteObject(chat_Receive_request, reader);
														obj = chat_Receive_request;
													}
													reader.AppendExtensionData(obj);
												}
												else
												{
													if (obj == null)
													{
														PBMessage.Chat_Receive_request chat_Receive_request2 = new PBMessage.Chat_Receive_request();
														ProtoBuf.ProtoReader.NoteObject(chat_Receive_request2, reader);
														obj = chat_Receive_request2;
													}
													// content and sound_info are assigned only when
													// ReadString returns non-null, so a null result
													// leaves the previous value in place.
													string text = reader.ReadString();
													if (text != null)
													{
														obj.sound_info = text;
													}
												}
											}
											else
											{
												if (obj == null)
												{
													PBMessage.Chat_Receive_request chat_Receive_request3 = new PBMessage.Chat_Receive_request();
													ProtoBuf.ProtoReader.NoteObject(chat_Receive_request3, reader);
													obj = chat_Receive_request3;
												}
												System.Collections.Generic.List<int> list = obj.team_infos;
												if (list == null)
												{
													list = new System.Collections.Generic.List<int>();
												}
												// Repeated int fields accept both encodings. A
												// non-String wire type means unpacked values, and
												// the do/while reads every consecutive entry with
												// the same field number. WireType.String means a
												// packed block.
												if (reader.WireType != global::ProtoBuf.WireType.String)
												{
													int fieldNumber = reader.FieldNumber;
													do
													{
														list.Add(reader.ReadInt32());
													}
													while (reader.TryReadFieldHeader(fieldNumber));
												}
												else
												{
													global::ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
													// HasSubValue stays true while bytes remain inside
													// the packed block. Packed team_infos [3, 7] arrives
													// as one field 8 entry of length 2, and this loop
													// reads 3 and then 7.
													while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader))
													{
														list.Add(reader.ReadInt32());
													}
													ProtoBuf.ProtoReader.EndSubItem(token, reader);
												}
											}
										}
										else
										{
											if (obj == null)
											{
												PBMessage.Chat_Receive_request chat_Receive_request4 = new PBMessage.Chat_Receive_request();
												ProtoBuf.ProtoReader.NoteObject(chat_Receive_request4, reader);
												obj = chat_Receive_request4;
											}
											System.Collections.Generic.List<int> list2 = obj.concerns;
											if (list2 == null)
											{
												list2 = new System.Collections.Generic.List<int>();
											}
											if (reader.WireType != global::ProtoBuf.WireType.String)
											{
												int fieldNumber2 = reader.FieldNumber;
												do
												{
													list2.Add(reader.ReadInt32());
												}
												while (reader.TryReadFieldHeader(fieldNumber2));
											}
											else
											{
												global::ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoReader.StartSubItem(reader);
												// This is the same packed-block handling for
												// concerns, field 7. EndSubItem below moves the
												// reader past the block.
												while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader))
												{
													list2.Add(reader.ReadInt32());
												}
												ProtoBuf.ProtoReader.EndSubItem(token2, reader);
											}
										}
									}
									else
									{
										if (obj == null)
										{
											PBMessage.Chat_Receive_request chat_Receive_request5 = new PBMessage.Chat_Receive_request();
											ProtoBuf.ProtoReader.NoteObject(chat_Receive_request5, reader);
											obj = chat_Receive_request5;
										}
										obj.time = reader.ReadInt32();
									}
								}
								else
								{
									if (obj == null)
									{
										PBMessage.Chat_Receive_request chat_Receive_request6 = new PBMessage.Chat_Receive_request();
										ProtoBuf.ProtoReader.NoteObject(chat_Receive_request6, reader);
										obj = chat_Receive_request6;
									}
									// Field 5 is read as int64, matching the WriteInt64 in the
									// Write overload.
									obj.role_id = reader.ReadInt64();
								}
							}
							else
							{
								if (obj == null)
								{
									PBMessage.Chat_Receive_request chat_Receive_request7 = new PBMessage.Chat_Receive_request();
									ProtoBuf.ProtoReader.NoteObject(chat_Receive_request7, reader);
									obj = chat_Receive_request7;
								}
								string text2 = reader.ReadString();
								if (text2 != null)
								{
									obj.content = text2;
								}
							}
						}
						else
						{
							if (obj == null)
							{
								PBMessage.Chat_Receive_request chat_Receive_request8 = new PBMessage.Chat_Receive_request();
								ProtoBuf.ProtoReader.NoteObject(chat_Receive_request8, reader);
								obj = chat_Receive_request8;
							}
							obj.type = reader.ReadInt32();
						}
					}
					else
					{
						if (obj == null)
						{
							PBMessage.Chat_Receive_request chat_Receive_request9 = new PBMessage.Chat_Receive_request();
							ProtoBuf.ProtoReader.NoteObject(chat_Receive_request9, reader);
							obj = chat_Receive_request9;
						}
						System.Collections.Generic.List<int> list3 = obj.ids;
						if (list3 == null)
						{
							list3 = new System.Collections.Generic.List<int>();
						}
						if (reader.WireType != global::ProtoBuf.WireType.String)
						{
							int fieldNumber3 = reader.FieldNumber;
							do
							{
								list3.Add(reader.ReadInt32());
							}
							while (reader.TryReadFieldHeader(fieldNumber3));
						}
						else
						{
							global::ProtoBuf.SubItemToken token3 = ProtoBuf.ProtoReader.StartSubItem(reader);
							while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader))
							{
								list3.Add(reader.ReadInt32());
							}
							ProtoBuf.ProtoReader.EndSubItem(token3, reader);
						}
					}
				}
				else
				{
					if (obj == null)
					{
						PBMessage.Chat_Receive_request chat_Receive_request10 = new PBMessage.Chat_Receive_request();
						ProtoBuf.ProtoReader.NoteObject(chat_Receive_request10, reader);
						obj = chat_Receive_request10;
					}
					// Field 1 is read as int32. A repeated occurrence overwrites the earlier
					// value.
					obj.channel_id = reader.ReadInt32();
				}
			}
			// An input with no fields still yields a new default Chat_Receive_request.
			if (obj == null)
			{
				PBMessage.Chat_Receive_request chat_Receive_request11 = new PBMessage.Chat_Receive_request();
				ProtoBuf.ProtoReader.NoteObject(chat_Receive_request11, reader);
				obj = chat_Receive_request11;
			}
			return obj;
		}
		/// <summary>
		/// Writes fields 1 to 13 in order. role_id, job, lv and time are left out when zero, and
		/// name and sound_info are left out when null or empty. channel_id and type are always
		/// written, and content is written whenever it is non-null. Any omitted field keeps
		/// whatever value the reading side already has for it.
		/// </summary>
		private static void Write(PBMessage.Chat_Send_response obj, ProtoBuf.ProtoWriter writer)
		{
			if (obj.GetType() != typeof(PBMessage.Chat_Send_response))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Chat_Send_response), obj.GetType());
			}
			long role_id = obj.role_id;
			// For example, role_id = 0 produces no bytes for field 1. role_id = 42 produces header
			// (1<<3)|0 = 8 and then the value 42.
			if (role_id != 0L)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt64(role_id, writer);
			}
			int channel_id = obj.channel_id;
			// channel_id has no zero check, so it is always present in the output.
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(channel_id, writer);
			int type = obj.type;
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(type, writer);
			string text = obj.content;
			if (text != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(text, writer);
			}
			// Each PBPair in ids becomes a field 5 sub-message, with header (5<<3)|2 = 42, written
			// by the PBPair Write overload.
			System.Collections.Generic.List<PBMessage.PBPair> ids = obj.ids;
			if (ids != null)
			{
				System.Collections.Generic.List<PBMessage.PBPair> list = ids;
				int num = 0;
				while (true)
				{
					int num2 = num;
					int count = list.Count;
					if (num2 >= count)
					{
						break;
					}
					PBMessage.PBPair pair = list[num];
					ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
					global::ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(pair, writer);
					Write(pair, writer);
					ProtoBuf.ProtoWriter.EndSubItem(token, writer);
					num++;
				}
			}
			string name = obj.name;
			// Both null and "" skip field 6. content above has only a null check.
			if (name != null && !(name == ""))
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(name, writer);
			}
			int job = obj.job;
			if (job != 0)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(job, writer);
			}
			int lv = obj.lv;
			// lv = 5 writes header (8<<3)|0 = 64 and then 5, while lv = 0 writes nothing.
			if (lv != 0)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(lv, writer);
			}
			int time = obj.time;
			if (time != 0)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(time, writer);
			}
			// Each PBString in concerns is written as a field 10 sub-message with header (10<<3)|2
			// = 82.
			System.Collections.Generic.List<PBMessage.PBString> concerns = obj.concerns;
			if (concerns != null)
			{
				System.Collections.Generic.List<PBMessage.PBString> list2 = concerns;
				int num3 = 0;
				while (true)
				{
					int num4 = num3;
					int count = list2.Count;
					if (num4 >= count)
					{
						break;
					}
					PBMessage.PBString concern = list2[num3];
					ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, writer);
					global::ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoWriter.StartSubItem(concern, writer);
					Write(concern, writer);
					ProtoBuf.ProtoWriter.EndSubItem(token2, writer);
					num3++;
				}
			}
			// team_infos is written unpacked as field 11, so every element gets its own header
			// (11<<3)|0 = 88.
			System.Collections.Generic.List<int> team_infos = obj.team_infos;
			if (team_infos != null)
			{
				System.Collections.Generic.List<int> list3 = team_infos;
				int num5 = 0;
				while (true)
				{
					int num6 = num5;
					int count = list3.Count;
					if (num6 >= count)
					{
						break;
					}
					int value = list3[num5];
					ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, writer);
					ProtoBuf.ProtoWriter.WriteInt32(value, writer);
					num5++;
				}
			}
			// Each string in system_infos is written as a separate field 12 entry with its own
			// header.
			System.Collections.Generic.List<string> system_infos = obj.system_infos;
			if (system_infos != null)
			{
				System.Collections.Generic.List<string> list4 = system_infos;
				int num7 = 0;
				while (true)
				{
					int num8 = num7;
					int count = list4.Count;
					if (num8 >= count)
					{
						break;
					}
					string value2 = list4[num7];
					ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.String, writer);
					ProtoBuf.ProtoWriter.WriteString(value2, writer);
					num7++;
				}
			}
			string sound_info = obj.sound_info;
			// sound_info is skipped for both null and "", in the same way as name.
			if (sound_info != null && !(sound_info == ""))
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(sound_info, writer);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}
		/// <summary>
		/// Dispatches fields 1 to 13 to their members and keeps any other field as extension data.
		/// Fields from the input overwrite scalar and string members of a non-null obj in place.
		/// Repeated fields read elements one after another until a header with a different field
		/// number appears.
		/// </summary>
		private static PBMessage.Chat_Send_response Read(PBMessage.Chat_Send_response obj, ProtoBuf.ProtoReader reader)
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
										if (num != 7)
										{
											if (num != 8)
											{
												if (num != 9)
												{
													if (num != 10)
													{
														if (num != 11)
														{
															if (num != 12)
															{
																if (num != 13)
																{
																	if (obj == null)
																	{
																		PBMessage.Chat_Send_response chat_Send_response = new PBMessage.Chat_Send_response();
																		ProtoBuf.ProtoReader.NoteObject(chat_Send_response, reader);
																		obj = chat_Send_response;
																	}
																	reader.AppendExtensionData(obj);
																}
																else
																{
																	if (obj == null)
																	{
																		PBMessage.Chat_Send_response chat_Send_response2 = new PBMessage.Chat_Send_response();
																		ProtoBuf.ProtoReader.NoteObject(chat_Send_response2, reader);
																		obj = chat_Send_response2;
																	}
																	// Strings are assigned only when non-null. An
																	// existing sound_info therefore survives a null read
																	// result.
																	string text = reader.ReadString();
																	if (text != null)
																	{
																		obj.sound_info = text;
																	}
																}
															}
															else
															{
																if (obj == null)
																{
																	PBMessage.Chat_Send_response chat_Send_response3 = new PBMessage.Chat_Send_response();
																	ProtoBuf.ProtoReader.NoteObject(chat_Send_response3, reader);
																	obj = chat_Send_response3;
																}
																System.Collections.Generic.List<string> list = obj.system_infos;
																if (list == null)
																{
																	list = new System.Collections.Generic.List<string>();
																}
																// Repeated strings have only the unpacked form,
																// because the packed encoding applies only to
																// numeric scalars. Each field 12 entry is read as
																// one string.
																int fieldNumber = reader.FieldNumber;
																do
																{
																	list.Add(reader.ReadString());
																}
																while (reader.TryReadFieldHeader(fieldNumber));
															}
														}
														else
														{
															if (obj == null)
															{
																PBMessage.Chat_Send_response chat_Send_response4 = new PBMessage.Chat_Send_response();
																ProtoBuf.ProtoReader.NoteObject(chat_Send_response4, reader);
																obj = chat_Send_response4;
															}
															System.Collections.Generic.List<int> list2 = obj.team_infos;
															if (list2 == null)
															{
																list2 = new System.Collections.Generic.List<int>();
															}
															// team_infos accepts both unpacked and packed forms,
															// following the same rule as the int lists in
															// Chat_Receive_request.
															if (reader.WireType != global::ProtoBuf.WireType.String)
															{
																int fieldNumber2 = reader.FieldNumber;
																do
																{
																	list2.Add(reader.ReadInt32());
																}
																while (reader.TryReadFieldHeader(fieldNumber2));
															}
															else
															{
																global::ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
																while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader))
																{
																	list2.Add(reader.ReadInt32());
																}
																ProtoBuf.ProtoReader.EndSubItem(token, reader);
															}
														}
													}
													else
													{
														if (obj == null)
														{
															PBMessage.Chat_Send_response chat_Send_response5 = new PBMessage.Chat_Send_response();
															ProtoBuf.ProtoReader.NoteObject(chat_Send_response5, reader);
															obj = chat_Send_response5;
														}
														System.Collections.Generic.List<PBMessage.PBString> list3 = obj.concerns;
														if (list3 == null)
														{
															list3 = new System.Collections.Generic.List<PBMessage.PBString>();
														}
														int fieldNumber3 = reader.FieldNumber;
														do
														{
															System.Collections.Generic.List<PBMessage.PBString> obj2 = list3;
															global::ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoReader.StartSubItem(reader);
															// Each concerns element is decoded by the PBString
															// Read overload from null, so every element is a new
															// object.
															PBMessage.PBString item = Read((PBMessage.PBString)null, reader);
															ProtoBuf.ProtoReader.EndSubItem(token2, reader);
															obj2.Add(item);
														}
														while (reader.TryReadFieldHeader(fieldNumber3));
													}
												}
												else
												{
													if (obj == null)
													{
														PBMessage.Chat_Send_response chat_Send_response6 = new PBMessage.Chat_Send_response();
														ProtoBuf.ProtoReader.NoteObject(chat_Send_response6, reader);
														obj = chat_Send_response6;
													}
													// time is read as int32. A writer that omitted time
													// because it was zero leaves this member untouched.
													obj.time = reader.ReadInt32();
												}
											}
											else
											{
												if (obj == null)
												{
													PBMessage.Chat_Send_response chat_Send_response7 = new PBMessage.Chat_Send_response();
													ProtoBuf.ProtoReader.NoteObject(chat_Send_response7, reader);
													obj = chat_Send_response7;
												}
												obj.lv = reader.ReadInt32();
											}
										}
										else
										{
											if (obj == null)
											{
												PBMessage.Chat_Send_response chat_Send_response8 = new PBMessage.Chat_Send_response();
												ProtoBuf.ProtoReader.NoteObject(chat_Send_response8, reader);
												obj = chat_Send_response8;
											}
											obj.job = reader.ReadInt32();
										}
									}
									else
									{
										if (obj == null)
										{
											PBMessage.Chat_Send_response chat_Send_response9 = new PBMessage.Chat_Send_response();
											ProtoBuf.ProtoReader.NoteObject(chat_Send_response9, reader);
											obj = chat_Send_response9;
										}
										// name is assigned only on a non-null read. An empty name
										// never reaches the wire from the Write overload above.
										string text2 = reader.ReadString();
										if (text2 != null)
										{
											obj.name = text2;
										}
									}
								}
								else
								{
									if (obj == null)
									{
										PBMessage.Chat_Send_response chat_Send_response10 = new PBMessage.Chat_Send_response();
										ProtoBuf.ProtoReader.NoteObject(chat_Send_response10, reader);
										obj = chat_Send_response10;
									}
									System.Collections.Generic.List<PBMessage.PBPair> list4 = obj.ids;
									if (list4 == null)
									{
										list4 = new System.Collections.Generic.List<PBMessage.PBPair>();
									}
									int fieldNumber4 = reader.FieldNumber;
									do
									{
										System.Collections.Generic.List<PBMessage.PBPair> obj3 = list4;
										global::ProtoBuf.SubItemToken token3 = ProtoBuf.ProtoReader.StartSubItem(reader);
										// Each ids element is decoded by the PBPair Read overload
										// inside its own sub-item boundary.
										PBMessage.PBPair item2 = Read((PBMessage.PBPair)null, reader);
										ProtoBuf.ProtoReader.EndSubItem(token3, reader);
										obj3.Add(item2);
									}
									while (reader.TryReadFieldHeader(fieldNumber4));
								}
							}
							else
							{
								if (obj == null)
								{
									PBMessage.Chat_Send_response chat_Send_response11 = new PBMessage.Chat_Send_response();
									ProtoBuf.ProtoReader.NoteObject(chat_Send_response11, reader);
									obj = chat_Send_response11;
								}
								string text3 = reader.ReadString();
								if (text3 != null)
								{
									obj.content = text3;
								}
							}
						}
						else
						{
							if (obj == null)
							{
								PBMessage.Chat_Send_response chat_Send_response12 = new PBMessage.Chat_Send_response();
								ProtoBuf.ProtoReader.NoteObject(chat_Send_response12, reader);
								obj = chat_Send_response12;
							}
							obj.type = reader.ReadInt32();
						}
					}
					else
					{
						if (obj == null)
						{
							PBMessage.Chat_Send_response chat_Send_response13 = new PBMessage.Chat_Send_response();
							ProtoBuf.ProtoReader.NoteObject(chat_Send_response13, reader);
							obj = chat_Send_response13;
						}
						obj.channel_id = reader.ReadInt32();
					}
				}
				else
				{
					if (obj == null)
					{
						PBMessage.Chat_Send_response chat_Send_response14 = new PBMessage.Chat_Send_response();
						ProtoBuf.ProtoReader.NoteObject(chat_Send_response14, reader);
						obj = chat_Send_response14;
					}
					// Field 1 is read as int64 to match the role_id encoding in the Write
					// overload.
					obj.role_id = reader.ReadInt64();
				}
			}
			// A message with no fields, including one where every field was omitted as a default,
			// still decodes to a new Chat_Send_response.
			if (obj == null)
			{
				PBMessage.Chat_Send_response chat_Send_response15 = new PBMessage.Chat_Send_response();
				ProtoBuf.ProtoReader.NoteObject(chat_Send_response15, reader);
				obj = chat_Send_response15;
			}
			return obj;
		}
}
