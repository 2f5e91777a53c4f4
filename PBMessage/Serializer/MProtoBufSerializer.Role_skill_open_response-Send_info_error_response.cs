/*
 * Hand-written protobuf-net serialization routines for a group of message types, inside a
 * TypeModel subclass: each Write emits an object's fields as numbered protobuf fields and each
 * Read decodes them back. Writes check the exact runtime type, emit fields in field-number order,
 * wrap nested messages between StartSubItem and EndSubItem, and finish with any stored extension
 * data. Reads loop over field headers until ReadFieldHeader returns 0, create the target object
 * lazily and register it with NoteObject, and pass unknown field numbers to AppendExtensionData so
 * they survive a later Write. Nested types go through their own overloads, so Scene_move_request
 * relies on the SceneSpriteMove pair and Role_useSkill_fighting_response calls overloads for
 * DeductHpEvent.
 */
using System;
using System.Collections.Generic;
using PBMessage;


public sealed partial class MProtoBufSerializer : ProtoBuf.Meta.TypeModel {
	/// <summary>
	/// Decodes a Role_skill_open_response, merging into obj when one is passed in; field 1 carries
	/// repeated int32 skill ids and every other field number goes to extension data.
	/// </summary>
	private static PBMessage.Role_skill_open_response Read(PBMessage.Role_skill_open_response obj, ProtoBuf.ProtoReader reader)
	{
		int num;
		// ReadFieldHeader returns 0 at the end of the current message, which ends the loop; for a
		// nested message that end is the length set when StartSubItem was called.
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				// The object is created only when the first field arrives and is registered with
				// NoteObject so the reader's reference tracking knows it; the same lazy pattern
				// repeats in every branch of every Read here.
				if (obj == null)
				{
					PBMessage.Role_skill_open_response role_skill_open_response = new PBMessage.Role_skill_open_response();
					ProtoBuf.ProtoReader.NoteObject(role_skill_open_response, reader);
					obj = role_skill_open_response;
				}
				// Unknown fields are kept as extension data rather than skipped, so writing the
				// same object later emits them again after its known fields.
				reader.AppendExtensionData(obj);
			}
			else
			{
				if (obj == null)
				{
					PBMessage.Role_skill_open_response role_skill_open_response2 = new PBMessage.Role_skill_open_response();
					ProtoBuf.ProtoReader.NoteObject(role_skill_open_response2, reader);
					obj = role_skill_open_response2;
				}
				List<int> list = obj.skillId;
				if (list == null)
				{
					list = new List<int>();
				}
				// Field 1 may arrive unpacked or packed. Unpacked, each value has its own header:
				// ids 3 and 300 arrive as 08 03 08 AC 02. Packed, wire type String, they share one
				// length-prefixed block: 0A 03 03 AC 02.
				if (reader.WireType != ProtoBuf.WireType.String)
				{
					int fieldNumber = reader.FieldNumber;
					// TryReadFieldHeader consumes the next header only when it matches
					// fieldNumber, so a different field is left for the outer loop; a later,
					// non-adjacent run of field 1 re-enters this branch.
					do
					{
						list.Add(reader.ReadInt32());
					}
					while (reader.TryReadFieldHeader(fieldNumber));
				}
				else
				{
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					// HasSubValue stays true until the packed block's byte length is used up; a
					// zero-length block adds no values.
					while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader))
					{
						list.Add(reader.ReadInt32());
					}
					// EndSubItem must pair with StartSubItem so the reader returns to the
					// enclosing message's position and limit.
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
				}
			}
		}
		// A message with no fields at all still yields a fresh, registered instance instead of
		// null.
		if (obj == null)
		{
			PBMessage.Role_skill_open_response role_skill_open_response3 = new PBMessage.Role_skill_open_response();
			ProtoBuf.ProtoReader.NoteObject(role_skill_open_response3, reader);
			obj = role_skill_open_response3;
		}
		return obj;
	}
	
	/// <summary>
	/// Writes the single skillId as field 1 every time, even when it is 0, so a zero id is sent
	/// explicitly rather than left to the receiver's default.
	/// </summary>
	private static void Write(PBMessage.Role_skill_upLevel_request obj, ProtoBuf.ProtoWriter writer)
	{
		// The type is compared exactly, so an instance of a derived class throws here instead of
		// having only the base fields written.
		if (obj.GetType() != typeof(PBMessage.Role_skill_upLevel_request))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Role_skill_upLevel_request), obj.GetType());
		}
		int num = obj.skillId;
		// Int32 is written as a plain varint, not zigzag: 5 becomes 08 05, while a negative value
		// is sign-extended and takes ten bytes.
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(num, writer);
		// Extension data gathered by an earlier Read goes last, after the known fields.
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads field 1 into skillId; if field 1 appears more than once, each occurrence overwrites
	/// the previous one, so the last value wins.
	/// </summary>
	private static PBMessage.Role_skill_upLevel_request Read(PBMessage.Role_skill_upLevel_request obj, ProtoBuf.ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (obj == null)
				{
					PBMessage.Role_skill_upLevel_request role_skill_upLevel_request = new PBMessage.Role_skill_upLevel_request();
					ProtoBuf.ProtoReader.NoteObject(role_skill_upLevel_request, reader);
					obj = role_skill_upLevel_request;
				}
				reader.AppendExtensionData(obj);
			}
			else
			{
				if (obj == null)
				{
					PBMessage.Role_skill_upLevel_request role_skill_upLevel_request2 = new PBMessage.Role_skill_upLevel_request();
					ProtoBuf.ProtoReader.NoteObject(role_skill_upLevel_request2, reader);
					obj = role_skill_upLevel_request2;
				}
				// ReadInt32 reads the varint the writer produces, including the ten-byte form of a
				// negative value.
				int skillId = reader.ReadInt32();
				obj.skillId = skillId;
			}
		}
		if (obj == null)
		{
			PBMessage.Role_skill_upLevel_request role_skill_upLevel_request3 = new PBMessage.Role_skill_upLevel_request();
			ProtoBuf.ProtoReader.NoteObject(role_skill_upLevel_request3, reader);
			obj = role_skill_upLevel_request3;
		}
		return obj;
	}

	/// <summary>
	/// Same layout as the Role_skill_upLevel_request writer: one int32 skillId as field 1, always
	/// emitted.
	/// </summary>
	private static void Write(PBMessage.Role_Up_Elemental_Skill_request obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(PBMessage.Role_Up_Elemental_Skill_request))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Role_Up_Elemental_Skill_request), obj.GetType());
		}
		int num = obj.skillId;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(num, writer);
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	
	/// <summary>
	/// Mirror of the writer above; when field 1 is absent, skillId keeps whatever the passed-in
	/// object or the fresh instance holds.
	/// </summary>
	private static PBMessage.Role_Up_Elemental_Skill_request Read(PBMessage.Role_Up_Elemental_Skill_request obj, ProtoBuf.ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (obj == null)
				{
					PBMessage.Role_Up_Elemental_Skill_request role_Up_Elemental_Skill_request = new PBMessage.Role_Up_Elemental_Skill_request();
					ProtoBuf.ProtoReader.NoteObject(role_Up_Elemental_Skill_request, reader);
					obj = role_Up_Elemental_Skill_request;
				}
				reader.AppendExtensionData(obj);
			}
			else
			{
				if (obj == null)
				{
					PBMessage.Role_Up_Elemental_Skill_request role_Up_Elemental_Skill_request2 = new PBMessage.Role_Up_Elemental_Skill_request();
					ProtoBuf.ProtoReader.NoteObject(role_Up_Elemental_Skill_request2, reader);
					obj = role_Up_Elemental_Skill_request2;
				}
				int skillId = reader.ReadInt32();
				obj.skillId = skillId;
			}
		}
		if (obj == null)
		{
			PBMessage.Role_Up_Elemental_Skill_request role_Up_Elemental_Skill_request3 = new PBMessage.Role_Up_Elemental_Skill_request();
			ProtoBuf.ProtoReader.NoteObject(role_Up_Elemental_Skill_request3, reader);
			obj = role_Up_Elemental_Skill_request3;
		}
		return obj;
	}

	/// <summary>
	/// Fields are emitted in order 1 to 4: itemId as int64, skillId and index as int32, then each
	/// target id as int64.
	/// </summary>
	private static void Write(PBMessage.Role_useSkill_fighting_request obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(PBMessage.Role_useSkill_fighting_request))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Role_useSkill_fighting_request), obj.GetType());
		}
		long num = obj.itemId;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt64(num, writer);
		int num2 = obj.skillId;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
		int num3 = obj.index;
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(num3, writer);
		List<long> list = obj.targets;
		// A null targets list writes nothing, and an empty list also writes nothing, so the reader
		// cannot tell the two apart.
		if (list != null)
		{
			List<long> list2 = list;
			foreach (long value in list2)
			{
				// Targets are written unpacked, one field-4 header per element: targets 7 and 9
				// become 20 07 20 09. The reader below also accepts the packed form.
				ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt64(value, writer);
			}
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

    /// <summary>
    /// Dispatches on field number through nested ifs: 1 itemId, 2 skillId, 3 index, 4 targets,
    /// anything else to extension data.
    /// </summary>
    private static PBMessage.Role_useSkill_fighting_request Read(PBMessage.Role_useSkill_fighting_request obj, ProtoBuf.ProtoReader reader)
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
							if (obj == null)
							{
								PBMessage.Role_useSkill_fighting_request role_useSkill_fighting_request = new PBMessage.Role_useSkill_fighting_request();
								ProtoBuf.ProtoReader.NoteObject(role_useSkill_fighting_request, reader);
								obj = role_useSkill_fighting_request;
							}
							reader.AppendExtensionData(obj);
						}
						else
						{
							if (obj == null)
							{
								PBMessage.Role_useSkill_fighting_request role_useSkill_fighting_request2 = new PBMessage.Role_useSkill_fighting_request();
								ProtoBuf.ProtoReader.NoteObject(role_useSkill_fighting_request2, reader);
								obj = role_useSkill_fighting_request2;
							}
							List<long> list = obj.targets;
							if (list == null)
							{
								list = new List<long>();
							}
							// As in the Role_skill_open_response reader, field 4 accepts both
							// encodings; packed values are read as int64 varints until the block's
							// length runs out.
							if (reader.WireType != ProtoBuf.WireType.String)
							{
								int fieldNumber = reader.FieldNumber;
								do
								{
									list.Add(reader.ReadInt64());
								}
								while (reader.TryReadFieldHeader(fieldNumber));
							}
							else
							{
								ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
								while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader))
								{
									list.Add(reader.ReadInt64());
								}
								ProtoBuf.ProtoReader.EndSubItem(token, reader);
							}
						}
					}
					else
					{
						if (obj == null)
						{
							PBMessage.Role_useSkill_fighting_request role_useSkill_fighting_request3 = new PBMessage.Role_useSkill_fighting_request();
							ProtoBuf.ProtoReader.NoteObject(role_useSkill_fighting_request3, reader);
							obj = role_useSkill_fighting_request3;
						}
						int index = reader.ReadInt32();
						obj.index = index;
					}
				}
				else
				{
					if (obj == null)
					{
						PBMessage.Role_useSkill_fighting_request role_useSkill_fighting_request4 = new PBMessage.Role_useSkill_fighting_request();
						ProtoBuf.ProtoReader.NoteObject(role_useSkill_fighting_request4, reader);
						obj = role_useSkill_fighting_request4;
					}
					int skillId = reader.ReadInt32();
					obj.skillId = skillId;
				}
			}
			else
			{
				if (obj == null)
				{
					PBMessage.Role_useSkill_fighting_request role_useSkill_fighting_request5 = new PBMessage.Role_useSkill_fighting_request();
					ProtoBuf.ProtoReader.NoteObject(role_useSkill_fighting_request5, reader);
					obj = role_useSkill_fighting_request5;
				}
				// ItemId is read as int64 to match the WriteInt64 on the writer side; reading it
				// as int32 would mis-decode large ids.
				long itemId = reader.ReadInt64();
				obj.itemId = itemId;
			}
		}
		if (obj == null)
		{
			PBMessage.Role_useSkill_fighting_request role_useSkill_fighting_request6 = new PBMessage.Role_useSkill_fighting_request();
			ProtoBuf.ProtoReader.NoteObject(role_useSkill_fighting_request6, reader);
			obj = role_useSkill_fighting_request6;
		}
		return obj;
	}

	/// <summary>
	/// Writes each DeductHpEvent in target_event as its own field 1 entry; repeated messages cannot
	/// be packed, so each gets a header and a length-prefixed body.
	/// </summary>
	private static void Write(PBMessage.Role_useSkill_fighting_response obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(PBMessage.Role_useSkill_fighting_response))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Role_useSkill_fighting_response), obj.GetType());
		}
		List<PBMessage.DeductHpEvent> list = obj.target_event;
		if (list != null)
		{
			List<PBMessage.DeductHpEvent> list2 = list;
			foreach (PBMessage.DeductHpEvent deductHpEvent in list2)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
				// StartSubItem opens the length prefix, the nested Write fills the body, and
				// EndSubItem records the final length; the three calls must stay in this order.
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(deductHpEvent, writer);
				Write(deductHpEvent, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Field 1 is a run of DeductHpEvent sub-messages; every other field number becomes extension
	/// data.
	/// </summary>
	private static PBMessage.Role_useSkill_fighting_response Read(PBMessage.Role_useSkill_fighting_response obj, ProtoBuf.ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (obj == null)
				{
					PBMessage.Role_useSkill_fighting_response role_useSkill_fighting_response = new PBMessage.Role_useSkill_fighting_response();
					ProtoBuf.ProtoReader.NoteObject(role_useSkill_fighting_response, reader);
					obj = role_useSkill_fighting_response;
				}
				reader.AppendExtensionData(obj);
			}
			else
			{
				if (obj == null)
				{
					PBMessage.Role_useSkill_fighting_response role_useSkill_fighting_response2 = new PBMessage.Role_useSkill_fighting_response();
					ProtoBuf.ProtoReader.NoteObject(role_useSkill_fighting_response2, reader);
					obj = role_useSkill_fighting_response2;
				}
				List<PBMessage.DeductHpEvent> list = obj.target_event;
				if (list == null)
				{
					list = new List<PBMessage.DeductHpEvent>();
				}
				// The inner loop reads consecutive field-1 entries via TryReadFieldHeader; an
				// entry separated by another field re-enters this branch from the outer loop.
				int fieldNumber = reader.FieldNumber;
				do
				{
					List<PBMessage.DeductHpEvent> list2 = list;
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					// Null is passed so each element is decoded into a new DeductHpEvent rather
					// than merged into an earlier one.
					PBMessage.DeductHpEvent value = Read((PBMessage.DeductHpEvent)null, reader);
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					list2.Add(value);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
			}
		}
		if (obj == null)
		{
			PBMessage.Role_useSkill_fighting_response role_useSkill_fighting_response3 = new PBMessage.Role_useSkill_fighting_response();
			ProtoBuf.ProtoReader.NoteObject(role_useSkill_fighting_response3, reader);
			obj = role_useSkill_fighting_response3;
		}
		return obj;
	}

	/// <summary>
	/// Writes thirteen int32 settings as fields 1 to 13 in order, each always emitted, even when 0.
	/// With every value between 0 and 127 each field costs two bytes, one for the tag and one for
	/// the value, so the body is 26 bytes plus any extension data.
	/// </summary>
	private static void Write(PBMessage.RoleSysTemSet_request obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(PBMessage.RoleSysTemSet_request))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.RoleSysTemSet_request), obj.GetType());
		}
		int num = obj.music;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(num, writer);
		int num2 = obj.sound;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
		int num3 = obj.withScreen;
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(num3, writer);
		int num4 = obj.effectQuality;
		ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(num4, writer);
		int num5 = obj.otherEffect;
		ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(num5, writer);
		int num6 = obj.zhaohuanEle;
		ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(num6, writer);
		int num7 = obj.bansengEle;
		ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(num7, writer);
		int num8 = obj.title;
		ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(num8, writer);
		int num9 = obj.autoTask;
		ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(num9, writer);
		int num10 = obj.autoTarget;
		ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(num10, writer);
		int num11 = obj.skillSprint;
		ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(num11, writer);
		int num12 = obj.showExp;
		ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(num12, writer);
		int num13 = obj.showHurt;
		ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(num13, writer);
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Field numbers 1 to 13 map to the same settings, in the same order, as the writer uses; a
	/// number outside that range, such as 14, fails every test and goes to AppendExtensionData.
	/// Settings missing from the stream keep the values of the object passed in.
	/// </summary>
	private static PBMessage.RoleSysTemSet_request Read(PBMessage.RoleSysTemSet_request obj, ProtoBuf.ProtoReader reader)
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
																	PBMessage.RoleSysTemSet_request roleSysTemSet_request = new PBMessage.RoleSysTemSet_request();
																	ProtoBuf.ProtoReader.NoteObject(roleSysTemSet_request, reader);
																	obj = roleSysTemSet_request;
																}
																reader.AppendExtensionData(obj);
															}
															else
															{
																if (obj == null)
																{
																	PBMessage.RoleSysTemSet_request roleSysTemSet_request2 = new PBMessage.RoleSysTemSet_request();
																	ProtoBuf.ProtoReader.NoteObject(roleSysTemSet_request2, reader);
																	obj = roleSysTemSet_request2;
																}
																int showHurt = reader.ReadInt32();
																obj.showHurt = showHurt;
															}
														}
														else
														{
															if (obj == null)
															{
																PBMessage.RoleSysTemSet_request roleSysTemSet_request3 = new PBMessage.RoleSysTemSet_request();
																ProtoBuf.ProtoReader.NoteObject(roleSysTemSet_request3, reader);
																obj = roleSysTemSet_request3;
															}
															int showExp = reader.ReadInt32();
															obj.showExp = showExp;
														}
													}
													else
													{
														if (obj == null)
														{
															PBMessage.RoleSysTemSet_request roleSysTemSet_request4 = new PBMessage.RoleSysTemSet_request();
															ProtoBuf.ProtoReader.NoteObject(roleSysTemSet_request4, reader);
															obj = roleSysTemSet_request4;
														}
														int skillSprint = reader.ReadInt32();
														obj.skillSprint = skillSprint;
													}
												}
												else
												{
													if (obj == null)
													{
														PBMessage.RoleSysTemSet_request roleSysTemSet_request5 = new PBMessage.RoleSysTemSet_request();
														ProtoBuf.ProtoReader.NoteObject(roleSysTemSet_request5, reader);
														obj = roleSysTemSet_request5;
													}
													int autoTarget = reader.ReadInt32();
													obj.autoTarget = autoTarget;
												}
											}
											else
											{
												if (obj == null)
												{
													PBMessage.RoleSysTemSet_request roleSysTemSet_request6 = new PBMessage.RoleSysTemSet_request();
													ProtoBuf.ProtoReader.NoteObject(roleSysTemSet_request6, reader);
													obj = roleSysTemSet_request6;
												}
												int autoTask = reader.ReadInt32();
												obj.autoTask = autoTask;
											}
										}
										else
										{
											if (obj == null)
											{
												PBMessage.RoleSysTemSet_request roleSysTemSet_request7 = new PBMessage.RoleSysTemSet_request();
												ProtoBuf.ProtoReader.NoteObject(roleSysTemSet_request7, reader);
												obj = roleSysTemSet_request7;
											}
											int title = reader.ReadInt32();
											obj.title = title;
										}
									}
									else
									{
										if (obj == null)
										{
											PBMessage.RoleSysTemSet_request roleSysTemSet_request8 = new PBMessage.RoleSysTemSet_request();
											ProtoBuf.ProtoReader.NoteObject(roleSysTemSet_request8, reader);
											obj = roleSysTemSet_request8;
										}
										int bansengEle = reader.ReadInt32();
										obj.bansengEle = bansengEle;
									}
								}
								else
								{
									if (obj == null)
									{
										PBMessage.RoleSysTemSet_request roleSysTemSet_request9 = new PBMessage.RoleSysTemSet_request();
										ProtoBuf.ProtoReader.NoteObject(roleSysTemSet_request9, reader);
										obj = roleSysTemSet_request9;
									}
									int zhaohuanEle = reader.ReadInt32();
									obj.zhaohuanEle = zhaohuanEle;
								}
							}
							else
							{
								if (obj == null)
								{
									PBMessage.RoleSysTemSet_request roleSysTemSet_request10 = new PBMessage.RoleSysTemSet_request();
									ProtoBuf.ProtoReader.NoteObject(roleSysTemSet_request10, reader);
									obj = roleSysTemSet_request10;
								}
								int otherEffect = reader.ReadInt32();
								obj.otherEffect = otherEffect;
							}
						}
						else
						{
							if (obj == null)
							{
								PBMessage.RoleSysTemSet_request roleSysTemSet_request11 = new PBMessage.RoleSysTemSet_request();
								ProtoBuf.ProtoReader.NoteObject(roleSysTemSet_request11, reader);
								obj = roleSysTemSet_request11;
							}
							int effectQuality = reader.ReadInt32();
							obj.effectQuality = effectQuality;
						}
					}
					else
					{
						if (obj == null)
						{
							PBMessage.RoleSysTemSet_request roleSysTemSet_request12 = new PBMessage.RoleSysTemSet_request();
							ProtoBuf.ProtoReader.NoteObject(roleSysTemSet_request12, reader);
							obj = roleSysTemSet_request12;
						}
						int withScreen = reader.ReadInt32();
						obj.withScreen = withScreen;
					}
				}
				else
				{
					if (obj == null)
					{
						PBMessage.RoleSysTemSet_request roleSysTemSet_request13 = new PBMessage.RoleSysTemSet_request();
						ProtoBuf.ProtoReader.NoteObject(roleSysTemSet_request13, reader);
						obj = roleSysTemSet_request13;
					}
					int sound = reader.ReadInt32();
					obj.sound = sound;
				}
			}
			else
			{
				if (obj == null)
				{
					PBMessage.RoleSysTemSet_request roleSysTemSet_request14 = new PBMessage.RoleSysTemSet_request();
					ProtoBuf.ProtoReader.NoteObject(roleSysTemSet_request14, reader);
					obj = roleSysTemSet_request14;
				}
				int music = reader.ReadInt32();
				obj.music = music;
			}
		}
		if (obj == null)
		{
			PBMessage.RoleSysTemSet_request roleSysTemSet_request15 = new PBMessage.RoleSysTemSet_request();
			ProtoBuf.ProtoReader.NoteObject(roleSysTemSet_request15, reader);
			obj = roleSysTemSet_request15;
		}
		return obj;
	}

    #region for scene move
	/// <summary>
	/// Writes infos as a nested message in field 1 only when it is non-null; with infos null the
	/// output holds nothing but extension data.
	/// </summary>
	private static void Write(PBMessage.Scene_move_request obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(PBMessage.Scene_move_request))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Scene_move_request), obj.GetType());
		}
		PBMessage.SceneSpriteMove infos = obj.infos;
		if (infos != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
			// The nested SceneSpriteMove body is written by its own overload between StartSubItem
			// and EndSubItem, which supply its length prefix.
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(infos, writer);
			Write(infos, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads field 1 as a SceneSpriteMove, merging into any infos the object already has; other
	/// field numbers become extension data.
	/// </summary>
	private static PBMessage.Scene_move_request Read(PBMessage.Scene_move_request obj, ProtoBuf.ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (obj == null)
				{
					PBMessage.Scene_move_request scene_move_request = new PBMessage.Scene_move_request();
					ProtoBuf.ProtoReader.NoteObject(scene_move_request, reader);
					obj = scene_move_request;
				}
				reader.AppendExtensionData(obj);
			}
			else
			{
				if (obj == null)
				{
					PBMessage.Scene_move_request scene_move_request2 = new PBMessage.Scene_move_request();
					ProtoBuf.ProtoReader.NoteObject(scene_move_request2, reader);
					obj = scene_move_request2;
				}
				// The current infos is passed to the nested Read so its existing values serve as
				// defaults; the nested Read creates a new instance only when this is null.
				PBMessage.SceneSpriteMove value = obj.infos;
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
				PBMessage.SceneSpriteMove sceneSpriteMove = Read(value, reader);
				ProtoBuf.ProtoReader.EndSubItem(token, reader);
				PBMessage.SceneSpriteMove sceneSpriteMove2 = sceneSpriteMove;
				// The nested Read always returns an instance, since its last step creates one when
				// none exists, so infos is set whenever field 1 is present.
				if (sceneSpriteMove2 != null)
				{
					obj.infos = sceneSpriteMove2;
				}
			}
		}
		if (obj == null)
		{
			PBMessage.Scene_move_request scene_move_request3 = new PBMessage.Scene_move_request();
			ProtoBuf.ProtoReader.NoteObject(scene_move_request3, reader);
			obj = scene_move_request3;
		}
		return obj;
        }

	/// <summary>
	/// Writes id as int64 and x, y and face as int32 every time; moveing is the only field here
	/// that is skipped when zero.
	/// </summary>
	private static void Write(PBMessage.SceneSpriteMove obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(PBMessage.SceneSpriteMove))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.SceneSpriteMove), obj.GetType());
		}
		long num = obj.id;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt64(num, writer);
		int num2 = obj.x;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
		int num3 = obj.y;
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(num3, writer);
		int num4 = obj.face;
		ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(num4, writer);
		int num5 = obj.moveing;
		// A zero moveing is left off the wire; the reader then leaves moveing at whatever the
		// target object holds, so the omission reads back as 0 only if that is the object's
		// initial value.
		if (num5 != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(num5, writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Field numbers 1 to 5 map to id, x, y, face and moveing; as in the other readers, a repeated
	/// scalar field keeps its last value.
	/// </summary>
	private static PBMessage.SceneSpriteMove Read(PBMessage.SceneSpriteMove obj, ProtoBuf.ProtoReader reader)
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
								if (obj == null)
								{
									PBMessage.SceneSpriteMove sceneSpriteMove = new PBMessage.SceneSpriteMove();
									ProtoBuf.ProtoReader.NoteObject(sceneSpriteMove, reader);
									obj = sceneSpriteMove;
								}
								reader.AppendExtensionData(obj);
							}
							else
							{
								if (obj == null)
								{
									PBMessage.SceneSpriteMove sceneSpriteMove2 = new PBMessage.SceneSpriteMove();
									ProtoBuf.ProtoReader.NoteObject(sceneSpriteMove2, reader);
									obj = sceneSpriteMove2;
								}
								// Moveing is reached only when field 5 is present, which the
								// writer emits only for a non-zero value.
								int moveing = reader.ReadInt32();
								obj.moveing = moveing;
							}
						}
						else
						{
							if (obj == null)
							{
								PBMessage.SceneSpriteMove sceneSpriteMove3 = new PBMessage.SceneSpriteMove();
								ProtoBuf.ProtoReader.NoteObject(sceneSpriteMove3, reader);
								obj = sceneSpriteMove3;
							}
							int face = reader.ReadInt32();
							obj.face = face;
						}
					}
					else
					{
						if (obj == null)
						{
							PBMessage.SceneSpriteMove sceneSpriteMove4 = new PBMessage.SceneSpriteMove();
							ProtoBuf.ProtoReader.NoteObject(sceneSpriteMove4, reader);
							obj = sceneSpriteMove4;
						}
						int y = reader.ReadInt32();
						obj.y = y;
					}
				}
				else
				{
					if (obj == null)
					{
						PBMessage.SceneSpriteMove sceneSpriteMove5 = new PBMessage.SceneSpriteMove();
						ProtoBuf.ProtoReader.NoteObject(sceneSpriteMove5, reader);
						obj = sceneSpriteMove5;
					}
					int x = reader.ReadInt32();
					obj.x = x;
				}
			}
			else
			{
				if (obj == null)
				{
					PBMessage.SceneSpriteMove sceneSpriteMove6 = new PBMessage.SceneSpriteMove();
					ProtoBuf.ProtoReader.NoteObject(sceneSpriteMove6, reader);
					obj = sceneSpriteMove6;
				}
				long id = reader.ReadInt64();
				obj.id = id;
			}
		}
		if (obj == null)
		{
			PBMessage.SceneSpriteMove sceneSpriteMove7 = new PBMessage.SceneSpriteMove();
			ProtoBuf.ProtoReader.NoteObject(sceneSpriteMove7, reader);
			obj = sceneSpriteMove7;
        }
        return obj;
    }
    #endregion

    #region for skill group
	/// <summary>
	/// Emits type, skill_group and ele_group as int32 fields 1, 2 and 3, always, even when 0.
	/// </summary>
	private static void Write(PBMessage.Select_Group_skill_elemental_request obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(PBMessage.Select_Group_skill_elemental_request))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Select_Group_skill_elemental_request), obj.GetType());
		}
		int num = obj.type;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(num, writer);
		int num2 = obj.skill_group;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
		int num3 = obj.ele_group;
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(num3, writer);
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Mirror of the writer: field numbers 1 to 3 fill the three ints in that order, others become
	/// extension data.
	/// </summary>
	private static PBMessage.Select_Group_skill_elemental_request Read(PBMessage.Select_Group_skill_elemental_request obj, ProtoBuf.ProtoReader reader)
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
						if (obj == null)
						{
							PBMessage.Select_Group_skill_elemental_request select_Group_skill_elemental_request = new PBMessage.Select_Group_skill_elemental_request();
							ProtoBuf.ProtoReader.NoteObject(select_Group_skill_elemental_request, reader);
							obj = select_Group_skill_elemental_request;
						}
						reader.AppendExtensionData(obj);
					}
					else
					{
						if (obj == null)
						{
							PBMessage.Select_Group_skill_elemental_request select_Group_skill_elemental_request2 = new PBMessage.Select_Group_skill_elemental_request();
							ProtoBuf.ProtoReader.NoteObject(select_Group_skill_elemental_request2, reader);
							obj = select_Group_skill_elemental_request2;
						}
						int ele_group = reader.ReadInt32();
						obj.ele_group = ele_group;
					}
				}
				else
				{
					if (obj == null)
					{
						PBMessage.Select_Group_skill_elemental_request select_Group_skill_elemental_request3 = new PBMessage.Select_Group_skill_elemental_request();
						ProtoBuf.ProtoReader.NoteObject(select_Group_skill_elemental_request3, reader);
						obj = select_Group_skill_elemental_request3;
					}
					int skill_group = reader.ReadInt32();
					obj.skill_group = skill_group;
				}
			}
			else
			{
				if (obj == null)
				{
					PBMessage.Select_Group_skill_elemental_request select_Group_skill_elemental_request4 = new PBMessage.Select_Group_skill_elemental_request();
					ProtoBuf.ProtoReader.NoteObject(select_Group_skill_elemental_request4, reader);
					obj = select_Group_skill_elemental_request4;
				}
				int type = reader.ReadInt32();
				obj.type = type;
			}
		}
		if (obj == null)
		{
			PBMessage.Select_Group_skill_elemental_request select_Group_skill_elemental_request5 = new PBMessage.Select_Group_skill_elemental_request();
			ProtoBuf.ProtoReader.NoteObject(select_Group_skill_elemental_request5, reader);
			obj = select_Group_skill_elemental_request5;
		}
		return obj;
    }
    #endregion
    
    #region for send info
    /// <summary>
    /// Writes id as field 1, then each string in param1 as its own field 2 entry, since strings are
    /// length-delimited and cannot be packed. For param1 holding "a" and "bc" the field-2 bytes are
    /// 12 01 61 12 02 62 63.
    /// </summary>
    private static void Write(PBMessage.Send_info_error_response obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(PBMessage.Send_info_error_response))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Send_info_error_response), obj.GetType());
		}
		int num = obj.id;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(num, writer);
		List<string> list = obj.param1;
		// A null param1 writes no field 2 at all, the same output as an empty list.
		if (list != null)
		{
			List<string> list2 = list;
			foreach (string value in list2)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(value, writer);
			}
		}
		// Extension data is appended after param1, so any unknown fields from an earlier read
		// follow the known ones.
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    #endregion
    
}
