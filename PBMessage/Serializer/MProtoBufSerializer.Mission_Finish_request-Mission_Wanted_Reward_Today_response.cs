/*
 * Converts a set of mission request and response messages to and from the protobuf wire format,
 * with one static Write and one Read overload per message type inside the MProtoBufSerializer
 * TypeModel. Each Write emits the known fields in ascending field-number order, then any unknown
 * fields kept from an earlier read. Each Read loops over field headers until the current message
 * or sub-message ends, and creates the target object lazily. Nested messages (PBMission,
 * PBMissionWanted, PBPair) go to their own Write and Read overloads inside length-delimited
 * sub-items opened by StartSubItem and closed by EndSubItem, and these calls must stay paired on
 * the same writer or reader.
 */
using System;

using ProtoBuf.Meta;
using System.Collections.Generic;

public sealed partial class MProtoBufSerializer : TypeModel {
	/// <summary>
	/// Writes Mission_Finish_request as a single field 1 varint. mission_id is written even when it
	/// is zero, so the field is always on the wire; for example, mission_id 5 becomes the header
	/// byte 0x08 ((1 &lt;&lt; 3) | 0 for Variant) followed by 0x05.
	/// </summary>
	static void Write(PBMessage.Mission_Finish_request obj, ProtoBuf.ProtoWriter writer) {
		// Only the exact type is accepted: an instance of a derived class makes
		// ThrowUnexpectedSubtype throw before anything is written, because this method writes only
		// the base type's fields.
		if (obj.GetType() != typeof(PBMessage.Mission_Finish_request))
			TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Mission_Finish_request), obj.GetType());
		int num = obj.mission_id;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(num, writer);
		// Unknown fields that an earlier Read captured into the object's extension data are
		// written back after the known fields, so a message passing through keeps fields this
		// model does not map.
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Reads a Mission_Finish_request into obj, or into a new instance when obj is null; the same
	/// shape repeats for every Read in this class.
	/// </summary>
	static PBMessage.Mission_Finish_request Read(PBMessage.Mission_Finish_request obj, ProtoBuf.ProtoReader reader) {
		int field;
		// ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
		// loop. A repeated field 1 overwrites mission_id, so the last value read wins.
		while ((field = reader.ReadFieldHeader()) > 0) switch (field) {
			default:
				// The instance is created only when the first header arrives, and NoteObject
				// registers it with the reader before any field is stored in it.
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new PBMessage.Mission_Finish_request(), reader);
				// Fields with numbers this method does not handle are not dropped; they are stored
				// in obj's extension data, which the matching Write appends again.
				reader.AppendExtensionData(obj);
				break;
			case 1:
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new PBMessage.Mission_Finish_request(), reader);
				obj.mission_id = reader.ReadInt32();
				break;
		}
		// An empty message has no headers, so the loop never runs; this fallback still returns a
		// new default instance rather than null, with mission_id left at 0.
		if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new PBMessage.Mission_Finish_request(), reader);
		return obj;
	}
	/// <summary>
	/// Writes Mission_Get_List_response: each PBMission in mission becomes its own field 1
	/// sub-message, and each entry of can_mission_id becomes its own field 2 varint. A null list
	/// and an empty list both write nothing for that field, so a reader cannot tell them apart.
	/// </summary>
	static void Write(PBMessage.Mission_Get_List_response obj, ProtoBuf.ProtoWriter writer) {
		if (obj.GetType() != typeof(PBMessage.Mission_Get_List_response))
			TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Mission_Get_List_response), obj.GetType());
		List<PBMessage.PBMission> list = obj.mission;
		if (list != null) {
			List<PBMessage.PBMission> list0 = list;
			foreach (PBMessage.PBMission item in list0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
				// StartSubItem opens a length-delimited block for the nested message, and
				// EndSubItem closes it with the token returned here; the PBMission overload of
				// Write fills the block in between.
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
				Write(item, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
		}
		List<int> list1 = obj.can_mission_id;
		if (list1 != null) {
			List<int> list2 = list1;
			// The integers are written unpacked, with one header 0x10 ((2 << 3) | 0) per element;
			// the list [3, 7] becomes the bytes 10 03 10 07.
			foreach (int item in list2) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(item, writer);
			}
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Reads Mission_Get_List_response by collecting repeated nested messages and integers from
	/// consecutive entries; unknown fields go to extension data as in the other Read methods.
	/// </summary>
	static PBMessage.Mission_Get_List_response Read(PBMessage.Mission_Get_List_response obj, ProtoBuf.ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) switch (field) {
			default:
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new PBMessage.Mission_Get_List_response(), reader);
				reader.AppendExtensionData(obj);
				break;
			case 1:
				{
					if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new PBMessage.Mission_Get_List_response(), reader);
					List<PBMessage.PBMission> list = obj.mission;
					if (list == null) list = new List<PBMessage.PBMission>();
					// The current field number is kept so that TryReadFieldHeader can compare the
					// next header against it.
					int num = reader.FieldNumber;
					// Each entry is its own sub-message, read by the PBMission overload of Read
					// with a null target so a fresh item is built. TryReadFieldHeader consumes the
					// next header only when it carries the same field number and otherwise leaves
					// it for the outer loop. A run of adjacent field 1 entries is therefore read
					// in one visit, while a later, non-adjacent entry starts a new visit to this
					// case.
					do {
						List<PBMessage.PBMission> list2 = list;
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
						PBMessage.PBMission item = Read((PBMessage.PBMission)null, reader);
						// EndSubItem takes the token from the matching StartSubItem and returns
						// the reader to the enclosing message's limits before the next header is
						// tried.
						ProtoBuf.ProtoReader.EndSubItem(token, reader);
						list2.Add(item);
					} while (reader.TryReadFieldHeader(num));
					break;
				}
			case 2:
				{
					if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new PBMessage.Mission_Get_List_response(), reader);
					List<int> list = obj.can_mission_id;
					if (list == null) list = new List<int>();
					// Write emits these values unpacked, but the reader also accepts the packed
					// form, which WireType String marks. In the unpacked branch each value has its
					// own header, and the do-while reads adjacent ones just as it does for the
					// messages above.
					if (reader.WireType != ProtoBuf.WireType.String) {
						int num = reader.FieldNumber;
						do {
							list.Add(reader.ReadInt32());
						} while (reader.TryReadFieldHeader(num));
					} else {
						// In the packed form a single length-delimited block holds bare varints,
						// and HasSubValue stays true until the block ends; field 2 with the bytes
						// 12 02 03 07 yields 3 and then 7.
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
						while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader)) list.Add(reader.ReadInt32());
						ProtoBuf.ProtoReader.EndSubItem(token, reader);
					}
					break;
				}
		}
		if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new PBMessage.Mission_Get_List_response(), reader);
		return obj;
	}
	/// <summary>
	/// Writes Mission_Push_response. The nested mission is written only when it is non-null, and
	/// the two integer fields are skipped when they hold 0, so on reading an absent field and a
	/// zero field both leave the default 0.
	/// </summary>
	static void Write(PBMessage.Mission_Push_response obj, ProtoBuf.ProtoWriter writer) {
		if (obj.GetType() != typeof(PBMessage.Mission_Push_response))
			TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Mission_Push_response), obj.GetType());
		PBMessage.PBMission instance0 = obj.mission;
		if (instance0 != null) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(instance0, writer);
			Write(instance0, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		int num1 = obj.can_mission_id;
		// Comparing with default(int) means a value of 0 produces no bytes at all; negative values
		// are still written, as int32 varints that take ten bytes each.
		if (num1 != default(int)) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(num1, writer);
		}
		int num2 = obj.del_mission_id;
		if (num2 != default(int)) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Reads Mission_Push_response, handing field 1 to the PBMission reader together with the
	/// instance already held in obj.mission.
	/// </summary>
	static PBMessage.Mission_Push_response Read(PBMessage.Mission_Push_response obj, ProtoBuf.ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) switch (field) {
			default:
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new PBMessage.Mission_Push_response(), reader);
				reader.AppendExtensionData(obj);
				break;
			case 1:
				{
					if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new PBMessage.Mission_Push_response(), reader);
					PBMessage.PBMission existing = obj.mission;
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					// The existing PBMission, possibly null, is passed as the target, so the
					// nested read can build on it; the result is stored back only when it is
					// non-null.
					PBMessage.PBMission instance0 = Read(existing, reader);
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					if (instance0 != null) obj.mission = instance0;
					break;
				}
			case 2:
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new PBMessage.Mission_Push_response(), reader);
				// Fields 2 and 3 are plain int32 values; if either appears more than once, the
				// last value read is kept.
				obj.can_mission_id = reader.ReadInt32();
				break;
			case 3:
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new PBMessage.Mission_Push_response(), reader);
				obj.del_mission_id = reader.ReadInt32();
				break;
		}
		if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new PBMessage.Mission_Push_response(), reader);
		return obj;
	}
	/// <summary>
	/// Writes Mission_Reward_request with mission_id (field 1) and index (field 2) always present,
	/// zero included; mission_id 12 and index 0 give the bytes 08 0C 10 00.
	/// </summary>
	static void Write(PBMessage.Mission_Reward_request obj, ProtoBuf.ProtoWriter writer) {
		if (obj.GetType() != typeof(PBMessage.Mission_Reward_request))
			TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Mission_Reward_request), obj.GetType());
		int num = obj.mission_id;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(num, writer);
		int index = obj.index;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(index, writer);
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Reads the two fields in whatever order they arrive. A missing field keeps its default, and
	/// any field number other than 1 or 2 goes to extension data.
	/// </summary>
	static PBMessage.Mission_Reward_request Read(PBMessage.Mission_Reward_request obj, ProtoBuf.ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) switch (field) {
			default:
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new PBMessage.Mission_Reward_request(), reader);
				reader.AppendExtensionData(obj);
				break;
			case 1:
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new PBMessage.Mission_Reward_request(), reader);
				obj.mission_id = reader.ReadInt32();
				break;
			case 2:
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new PBMessage.Mission_Reward_request(), reader);
				obj.index = reader.ReadInt32();
				break;
		}
		if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new PBMessage.Mission_Reward_request(), reader);
		return obj;
	}
	/// <summary>
	/// Mission_Touch_request has the same wire layout as Mission_Finish_request: one int32
	/// mission_id as field 1, always written.
	/// </summary>
	static void Write(PBMessage.Mission_Touch_request obj, ProtoBuf.ProtoWriter writer) {
		if (obj.GetType() != typeof(PBMessage.Mission_Touch_request))
			TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Mission_Touch_request), obj.GetType());
		int num = obj.mission_id;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(num, writer);
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Uses the same loop as the Mission_Finish_request Read; only field 1 is mapped, into
	/// mission_id.
	/// </summary>
	static PBMessage.Mission_Touch_request Read(PBMessage.Mission_Touch_request obj, ProtoBuf.ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) switch (field) {
			default:
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new PBMessage.Mission_Touch_request(), reader);
				reader.AppendExtensionData(obj);
				break;
			case 1:
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new PBMessage.Mission_Touch_request(), reader);
				obj.mission_id = reader.ReadInt32();
				break;
		}
		if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new PBMessage.Mission_Touch_request(), reader);
		return obj;
	}
	/// <summary>
	/// Mission_Tran_request also carries only mission_id in field 1, written even when it is zero.
	/// </summary>
	static void Write(PBMessage.Mission_Tran_request obj, ProtoBuf.ProtoWriter writer) {
		if (obj.GetType() != typeof(PBMessage.Mission_Tran_request))
			TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Mission_Tran_request), obj.GetType());
		int num = obj.mission_id;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(num, writer);
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Reads field 1 into mission_id; an empty payload still yields an instance with mission_id 0.
	/// </summary>
	static PBMessage.Mission_Tran_request Read(PBMessage.Mission_Tran_request obj, ProtoBuf.ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) switch (field) {
			default:
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new PBMessage.Mission_Tran_request(), reader);
				reader.AppendExtensionData(obj);
				break;
			case 1:
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new PBMessage.Mission_Tran_request(), reader);
				obj.mission_id = reader.ReadInt32();
				break;
		}
		if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new PBMessage.Mission_Tran_request(), reader);
		return obj;
	}
	/// <summary>
	/// Writes the loc value of Mission_Wanted_Finish_request as field 1, always present.
	/// </summary>
	static void Write(PBMessage.Mission_Wanted_Finish_request obj, ProtoBuf.ProtoWriter writer) {
		if (obj.GetType() != typeof(PBMessage.Mission_Wanted_Finish_request))
			TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Mission_Wanted_Finish_request), obj.GetType());
		int num = obj.loc;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(num, writer);
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// The only mapped field is 1, stored in loc; any other field is kept as extension data.
	/// </summary>
	static PBMessage.Mission_Wanted_Finish_request Read(PBMessage.Mission_Wanted_Finish_request obj, ProtoBuf.ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) switch (field) {
			default:
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new PBMessage.Mission_Wanted_Finish_request(), reader);
				reader.AppendExtensionData(obj);
				break;
			case 1:
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new PBMessage.Mission_Wanted_Finish_request(), reader);
				obj.loc = reader.ReadInt32();
				break;
		}
		if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new PBMessage.Mission_Wanted_Finish_request(), reader);
		return obj;
	}
	/// <summary>
	/// Writes Mission_Wanted_Info_response in field order 1 to 6. The scalar fields 1, 2, 3 and 6
	/// are always written, zero included. The repeated fields 4 (sub-messages) and 5 (unpacked
	/// int32) produce one entry per element, and nothing when the list is null or empty.
	/// </summary>
	static void Write(PBMessage.Mission_Wanted_Info_response obj, ProtoBuf.ProtoWriter writer) {
		if (obj.GetType() != typeof(PBMessage.Mission_Wanted_Info_response))
			TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Mission_Wanted_Info_response), obj.GetType());
		int num1 = obj.today_reset_num;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(num1, writer);
		int num2 = obj.month_num;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
		int num3 = obj.next_refresh_time;
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(num3, writer);
		// Each PBMissionWanted becomes a field 4 sub-message with the header byte 0x22 ((4 << 3) |
		// 2), wrapped by StartSubItem and EndSubItem around its own Write overload.
		List<PBMessage.PBMissionWanted> list = obj.wanted;
		if (list != null) {
			List<PBMessage.PBMissionWanted> list0 = list;
			foreach (PBMessage.PBMissionWanted item in list0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
				Write(item, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
		}
		// Each field 5 element gets the header 0x28 ((5 << 3) | 0); the list [1, 2] becomes 28 01
		// 28 02.
		List<int> list1 = obj.reward;
		if (list1 != null) {
			List<int> list2 = list1;
			foreach (int item in list2) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(item, writer);
			}
		}
		// reward_today is written after the two lists so the fields stay in ascending order,
		// although Read accepts them in any order.
		int num4 = obj.reward_today;
		ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(num4, writer);
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Reads Mission_Wanted_Info_response. Fields 1, 2, 3 and 6 overwrite their values on each
	/// occurrence, while fields 4 and 5 add elements.
	/// </summary>
	static PBMessage.Mission_Wanted_Info_response Read(PBMessage.Mission_Wanted_Info_response obj, ProtoBuf.ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) switch (field) {
			default:
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new PBMessage.Mission_Wanted_Info_response(), reader);
				reader.AppendExtensionData(obj);
				break;
			case 1:
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new PBMessage.Mission_Wanted_Info_response(), reader);
				obj.today_reset_num = reader.ReadInt32();
				break;
			case 2:
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new PBMessage.Mission_Wanted_Info_response(), reader);
				obj.month_num = reader.ReadInt32();
				break;
			case 3:
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new PBMessage.Mission_Wanted_Info_response(), reader);
				obj.next_refresh_time = reader.ReadInt32();
				break;
			case 4:
				{
					if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new PBMessage.Mission_Wanted_Info_response(), reader);
					List<PBMessage.PBMissionWanted> list = obj.wanted;
					if (list == null) list = new System.Collections.Generic.List<PBMessage.PBMissionWanted>();
					// As in the other repeated-message cases, adjacent field 4 entries are read in
					// one pass, each into a new PBMissionWanted built from a null target.
					int num = reader.FieldNumber;
					do {
						List<PBMessage.PBMissionWanted> list2 = list;
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
						PBMessage.PBMissionWanted item = Read((PBMessage.PBMissionWanted)null, reader);
						ProtoBuf.ProtoReader.EndSubItem(token, reader);
						list2.Add(item);
					} while (reader.TryReadFieldHeader(num));
					break;
				}
			case 5:
				{
					if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new PBMessage.Mission_Wanted_Info_response(), reader);
					List<int> list = obj.reward;
					if (list == null) list = new List<int>();
					// Field 5 is read in either layout: unpacked varints with repeated headers, or
					// a single packed block when the wire type is String, read until HasSubValue
					// reports its end.
					if (reader.WireType != ProtoBuf.WireType.String) {
						int num = reader.FieldNumber;
						do {
							list.Add(reader.ReadInt32());
						} while (reader.TryReadFieldHeader(num));
					} else {
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
						while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader)) list.Add(reader.ReadInt32());
						ProtoBuf.ProtoReader.EndSubItem(token, reader);
					}
					break;
				}
			case 6:
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new PBMessage.Mission_Wanted_Info_response(), reader);
				obj.reward_today = reader.ReadInt32();
				break;
		}
		if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new PBMessage.Mission_Wanted_Info_response(), reader);
		return obj;
	}
	/// <summary>
	/// Writes Mission_Wanted_Reward_request with its id as field 1, written even when it is zero.
	/// </summary>
	static void Write(PBMessage.Mission_Wanted_Reward_request obj, ProtoBuf.ProtoWriter writer) {
		if (obj.GetType() != typeof(PBMessage.Mission_Wanted_Reward_request))
			TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Mission_Wanted_Reward_request), obj.GetType());
		int num = obj.id;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(num, writer);
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Reads field 1 into id. Other fields go to extension data, and an empty payload yields an
	/// instance with id 0.
	/// </summary>
	static PBMessage.Mission_Wanted_Reward_request Read(PBMessage.Mission_Wanted_Reward_request obj, ProtoBuf.ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) switch (field) {
			default:
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new PBMessage.Mission_Wanted_Reward_request(), reader);
				reader.AppendExtensionData(obj);
				break;
			case 1:
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new PBMessage.Mission_Wanted_Reward_request(), reader);
				obj.id = reader.ReadInt32();
				break;
		}
		if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new PBMessage.Mission_Wanted_Reward_request(), reader);
		return obj;
	}
	/// <summary>
	/// Writes Mission_Wanted_Reward_response as a sequence of field 1 sub-messages, one per PBPair
	/// in rewards; a null or empty list gives a message holding only extension data, if any.
	/// </summary>
	static void Write(PBMessage.Mission_Wanted_Reward_response obj, ProtoBuf.ProtoWriter writer) {
		if (obj.GetType() != typeof(PBMessage.Mission_Wanted_Reward_response))
			TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Mission_Wanted_Reward_response), obj.GetType());
		List<PBMessage.PBPair> list = obj.rewards;
		if (list != null) {
			List<PBMessage.PBPair> list0 = list;
			foreach (PBMessage.PBPair item in list0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
				Write(item, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Reads each field 1 sub-message as a new PBPair through that type's Read overload, and
	/// TryReadFieldHeader consumes adjacent entries in one pass.
	/// </summary>
	static PBMessage.Mission_Wanted_Reward_response Read(PBMessage.Mission_Wanted_Reward_response obj, ProtoBuf.ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) switch (field) {
			default:
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new PBMessage.Mission_Wanted_Reward_response(), reader);
				reader.AppendExtensionData(obj);
				break;
			case 1:
				{
					if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new PBMessage.Mission_Wanted_Reward_response(), reader);
					List<PBMessage.PBPair> list = obj.rewards;
					if (list == null) list = new List<PBMessage.PBPair>();
					int num = reader.FieldNumber;
					do {
						List<PBMessage.PBPair> list2 = list;
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
						PBMessage.PBPair item = Read((PBMessage.PBPair)null, reader);
						ProtoBuf.ProtoReader.EndSubItem(token, reader);
						list2.Add(item);
					} while (reader.TryReadFieldHeader(num));
					break;
				}
		}
		if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new PBMessage.Mission_Wanted_Reward_response(), reader);
		return obj;
	}
	/// <summary>
	/// Mission_Wanted_Reward_Today_response has the same layout as Mission_Wanted_Reward_response:
	/// its rewards are written as repeated field 1 PBPair sub-messages.
	/// </summary>
	static void Write(PBMessage.Mission_Wanted_Reward_Today_response obj, ProtoBuf.ProtoWriter writer) {
		if (obj.GetType() != typeof(PBMessage.Mission_Wanted_Reward_Today_response))
			TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Mission_Wanted_Reward_Today_response), obj.GetType());
		List<PBMessage.PBPair> list = obj.rewards;
		if (list != null) {
			List<PBMessage.PBPair> list0 = list;
			foreach (PBMessage.PBPair item in list0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
				Write(item, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Mirrors the Mission_Wanted_Reward_response Read: each field 1 entry is read into a new
	/// PBPair, and other fields go to extension data.
	/// </summary>
	static PBMessage.Mission_Wanted_Reward_Today_response Read(PBMessage.Mission_Wanted_Reward_Today_response obj, ProtoBuf.ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) switch (field) {
			default:
				if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new PBMessage.Mission_Wanted_Reward_Today_response(), reader);
				reader.AppendExtensionData(obj);
				break;
			case 1:
				{
					if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new PBMessage.Mission_Wanted_Reward_Today_response(), reader);
					List<PBMessage.PBPair> list = obj.rewards;
					if (list == null) list = new List<PBMessage.PBPair>();
					int num = reader.FieldNumber;
					do {
						List<PBMessage.PBPair> list2 = list;
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
						PBMessage.PBPair item = Read((PBMessage.PBPair)null, reader);
						ProtoBuf.ProtoReader.EndSubItem(token, reader);
						list2.Add(item);
					} while (reader.TryReadFieldHeader(num));
					break;
				}
		}
		// With no headers the result is a new instance, and rewards holds whatever its constructor
		// leaves there.
		if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new PBMessage.Mission_Wanted_Reward_Today_response(), reader);
		return obj;
	}
}
