/*
 * Encodes and decodes a group of message types with protobuf-net's low-level ProtoWriter and
 * ProtoReader, as static Write and Read overloads of one TypeModel subclass. Each Write first
 * rejects any runtime type other than the exact one. It then emits its known fields in ascending
 * field order and appends preserved unknown fields. Each Read loops over field headers until the
 * reader reports the end, creating the object on the first field when none was passed. It assigns
 * scalars, appends repeated values and keeps unrecognised fields as extension data. Nested
 * messages travel as length-delimited sub-items, handled by the overload for their element type.
 */
using System;
using System.Collections.Generic;
using ProtoBuf.Meta;

public sealed partial class MProtoBufSerializer : TypeModel
{
	/// <summary>
	/// Decodes a sign-in calendar message. A message with no fields still returns a fresh object,
	/// so callers never receive null when null was passed in.
	/// </summary>
	private static PBMessage.Sign_find_response Read(PBMessage.Sign_find_response obj, ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		// ReadFieldHeader returns 0 once the message, or the enclosing sub-item, has no more data,
		// and that ends the loop. Fields are matched by number, so they may arrive in any order.
		while ((fieldNumber = source.ReadFieldHeader()) > 0) switch (fieldNumber)
		{
			// Field 1 is a repeated int32. Every occurrence adds elements to the list instead of
			// replacing earlier ones.
			case 1:
				// The object is created lazily on the first field, whatever its number, so an
				// existing instance passed in is filled in place. NoteObject registers a new
				// instance with the reader so reference tracking sees it before any nested data.
				if (obj == null)
				{
					obj = new PBMessage.Sign_find_response();
					ProtoBuf.ProtoReader.NoteObject((object)obj, source);
				}
				// When obj already holds a list, decoded elements are appended after its current
				// contents. Reading into a pre-filled instance therefore accumulates rather than
				// resets.
				List<int> sign_record_days = obj.sign_record_days;
				if (sign_record_days == null) sign_record_days = new List<int>();
				// Repeated ints can arrive unpacked, as one Variant entry per element, or packed,
				// as one length-delimited String block. Both layouts must be accepted.
				if (source.WireType != ProtoBuf.WireType.String)
				{
					int subFieldNumber = source.FieldNumber;
					// The first element's header is already consumed. TryReadFieldHeader then
					// takes only the immediately following entries with the same field number. A
					// later, non-adjacent run of field 1 re-enters this case and appends again.
					do
					{
						// Example: the bytes 08 03 08 11 are header 08 (field 1, Variant) with
						// value 3, then a matching header with value 17. One pass of this loop
						// adds 3 and 17.
						sign_record_days.Add(source.ReadInt32());
					} while (source.TryReadFieldHeader(subFieldNumber));
				}
				else
				{
					// In a packed block, StartSubItem bounds reading to the block's length.
					// HasSubValue stops at that boundary, so an empty block adds no elements.
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
					// Example: 0A 02 03 11 is header 0A (field 1, length-delimited), length 2,
					// then the varints 3 and 17. HasSubValue is true twice and false at the end of
					// the two bytes.
					while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
						sign_record_days.Add(source.ReadInt32());
					// EndSubItem checks that exactly the block's length was consumed before outer
					// field parsing resumes.
					ProtoBuf.ProtoReader.EndSubItem(token, source);
				}
				continue;
			// Scalar cases assign rather than add. If field 2 appears more than once, the last
			// value on the wire is the one kept.
			case 2:
				if (obj == null)
				{
					obj = new PBMessage.Sign_find_response();
					ProtoBuf.ProtoReader.NoteObject((object)obj, source);
				}
				obj.total_times = source.ReadInt32();
				continue;
			case 3:
				if (obj == null)
				{
					obj = new PBMessage.Sign_find_response();
					ProtoBuf.ProtoReader.NoteObject((object)obj, source);
				}
				obj.has_find_times = source.ReadInt32();
				continue;
			// Field 4 gets the same two-layout decoding as field 1, into its own list.
			case 4:
				if (obj == null)
				{
					obj = new PBMessage.Sign_find_response();
					ProtoBuf.ProtoReader.NoteObject((object)obj, source);
				}
				List<int> double_reward = obj.double_reward;
				if (double_reward == null) double_reward = new List<int>();
				if (source.WireType != ProtoBuf.WireType.String)
				{
					// This local lives inside the if-block. It does not clash with the same name
					// in case 1, even though all switch sections share one scope.
					int subFieldNumber = source.FieldNumber;
					do
					{
						double_reward.Add(source.ReadInt32());
					} while (source.TryReadFieldHeader(subFieldNumber));
				}
				else
				{
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
					while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
						double_reward.Add(source.ReadInt32());
					ProtoBuf.ProtoReader.EndSubItem(token, source);
				}
				continue;
			// Cases 5 to 9 each set one int32 member. The lazy creation block is repeated in every
			// case because any of them may be the first field on the wire.
			case 5:
				if (obj == null)
				{
					obj = new PBMessage.Sign_find_response();
					ProtoBuf.ProtoReader.NoteObject((object)obj, source);
				}
				obj.next_total_reward = source.ReadInt32();
				continue;
			case 6:
				if (obj == null)
				{
					obj = new PBMessage.Sign_find_response();
					ProtoBuf.ProtoReader.NoteObject((object)obj, source);
				}
				obj.month = source.ReadInt32();
				continue;
			case 7:
				if (obj == null)
				{
					obj = new PBMessage.Sign_find_response();
					ProtoBuf.ProtoReader.NoteObject((object)obj, source);
				}
				obj.day = source.ReadInt32();
				continue;
			case 8:
				if (obj == null)
				{
					obj = new PBMessage.Sign_find_response();
					ProtoBuf.ProtoReader.NoteObject((object)obj, source);
				}
				obj.sign_today = source.ReadInt32();
				continue;
			case 9:
				if (obj == null)
				{
					obj = new PBMessage.Sign_find_response();
					ProtoBuf.ProtoReader.NoteObject((object)obj, source);
				}
				obj.can_find_times = source.ReadInt32();
				continue;
			// Unrecognised field numbers are stored as extension data rather than skipped, so a
			// newer peer's fields are written back out unchanged.
			default:
				if (obj == null)
				{
					obj = new PBMessage.Sign_find_response();
					ProtoBuf.ProtoReader.NoteObject((object)obj, source);
				}
				// AppendExtensionData takes the whole current field, whatever its wire type, so
				// the loop resumes at the following header.
				source.AppendExtensionData((ProtoBuf.IExtensible)obj);
				continue;
		}
		// Reached when the message had no fields at all, including a zero-length message.
		if (obj == null)
		{
			obj = new PBMessage.Sign_find_response();
			ProtoBuf.ProtoReader.NoteObject((object)obj, source);
		}
		// A non-null obj passed in is returned as the same instance. When it was null, the return
		// value is the only reference to the new object, so callers must use it.
		return obj;
	}

	/// <summary>
	/// The exact type is required; a subclass would throw instead of silently losing its extra
	/// members.
	/// </summary>
	private static void Write(PBMessage.Sign_get_total_reward_response obj, ProtoBuf.ProtoWriter dest)
	{
		// obj must be non-null, since GetType on a null reference throws NullReferenceException
		// before anything is written.
		if (((object)obj).GetType() != typeof(PBMessage.Sign_get_total_reward_response)) TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Sign_get_total_reward_response), ((object)obj).GetType());
		int int32;
		// The field is written even when zero, so the receiver always sees an explicit value.
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		int32 = obj.next_total_reward;
		// Example: next_total_reward = 5 writes 08 05, and 0 writes 08 00.
		ProtoBuf.ProtoWriter.WriteInt32(int32, dest);

		// Extension data is appended last, after every known field, so preserved unknown fields
		// follow the known ones on the wire.
		ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
	}
	/// <summary>
	/// Field 1 fills next_total_reward, which the calendar messages carry as field 5. The same
	/// member has a different number depending on the message type.
	/// </summary>
	private static PBMessage.Sign_get_total_reward_response Read(PBMessage.Sign_get_total_reward_response obj, ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0) switch (fieldNumber)
		{
			case 1:
				if (obj == null)
				{
					obj = new PBMessage.Sign_get_total_reward_response();
					ProtoBuf.ProtoReader.NoteObject((object)obj, source);
				}
				obj.next_total_reward = source.ReadInt32();
				continue;
			default:
				if (obj == null)
				{
					obj = new PBMessage.Sign_get_total_reward_response();
					ProtoBuf.ProtoReader.NoteObject((object)obj, source);
				}
				source.AppendExtensionData((ProtoBuf.IExtensible)obj);
				continue;
		}
		if (obj == null)
		{
			obj = new PBMessage.Sign_get_total_reward_response();
			ProtoBuf.ProtoReader.NoteObject((object)obj, source);
		}
		// A field missing from the input leaves its member at its prior value. That is the
		// constructor value only when a new object was created.
		return obj;
	}
	/// <summary>
	/// Shares the field layout of the calendar messages read in this file. Field numbers 1 to 9
	/// must stay aligned across them.
	/// </summary>
	private static void Write(PBMessage.Sign_open_response obj, ProtoBuf.ProtoWriter dest)
	{
		// Same precondition as the other writers: a null obj throws on GetType, and a derived
		// runtime type is rejected.
		if (((object)obj).GetType() != typeof(PBMessage.Sign_open_response)) TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Sign_open_response), ((object)obj).GetType());
		int int32;
		// Written unpacked, with one header per element. A null or empty list emits nothing, and
		// the reader then sees no field 1.
		if (obj.sign_record_days != null) foreach (int num1 in obj.sign_record_days)
			{
				// Example: sign_record_days = [3, 17] writes 08 03 08 11, one field-1 header per
				// element.
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
				int32 = num1;
				ProtoBuf.ProtoWriter.WriteInt32(int32, dest);
			}
		// Scalar fields are always emitted, even at zero. A negative int32 is written as a
		// ten-byte varint.
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
		// Example: total_times = 5 writes 10 05, where 0x10 is field 2 with wire type Variant.
		int32 = obj.total_times;
		ProtoBuf.ProtoWriter.WriteInt32(int32, dest);

		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
		int32 = obj.has_find_times;
		ProtoBuf.ProtoWriter.WriteInt32(int32, dest);
		// Same unpacked encoding as field 1. The reader also accepts the packed form, so either
		// layout round-trips.
		if (obj.double_reward != null) foreach (int num1 in obj.double_reward)
			{
				// Example: double_reward = [2] writes 20 02, header 0x20 being field 4 with wire
				// type Variant.
				ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
				int32 = num1;
				ProtoBuf.ProtoWriter.WriteInt32(int32, dest);
			}
		ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
		int32 = obj.next_total_reward;
		ProtoBuf.ProtoWriter.WriteInt32(int32, dest);

		// Fields 6 to 9 follow in ascending number order, the same sequence as the Sign_response
		// writer. For equal member values and no extension data, the two messages produce the same
		// bytes.
		ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
		int32 = obj.month;
		ProtoBuf.ProtoWriter.WriteInt32(int32, dest);

		ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
		int32 = obj.day;
		ProtoBuf.ProtoWriter.WriteInt32(int32, dest);

		ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
		int32 = obj.sign_today;
		ProtoBuf.ProtoWriter.WriteInt32(int32, dest);

		ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, dest);
		int32 = obj.can_find_times;
		ProtoBuf.ProtoWriter.WriteInt32(int32, dest);

		// Unknown fields collected by the matching Read are re-emitted here, so they survive a
		// read followed by a write.
		ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
	}
	/// <summary>
	/// Decodes exactly as the Sign_find_response reader does, field for field. A renumbering must
	/// be made in every calendar reader and writer to keep them compatible.
	/// </summary>
	private static PBMessage.Sign_open_response Read(PBMessage.Sign_open_response obj, ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0) switch (fieldNumber)
		{
			case 1:
				if (obj == null)
				{
					obj = new PBMessage.Sign_open_response();
					ProtoBuf.ProtoReader.NoteObject((object)obj, source);
				}
				// Existing elements of a reused instance are kept, and new ones are appended after
				// them.
				List<int> sign_record_days = obj.sign_record_days;
				if (sign_record_days == null) sign_record_days = new List<int>();
				// Wire type String selects the packed branch. Any other wire type is read as a run
				// of individual varints.
				if (source.WireType != ProtoBuf.WireType.String)
				{
					int subFieldNumber = source.FieldNumber;
					do
					{
						sign_record_days.Add(source.ReadInt32());
					} while (source.TryReadFieldHeader(subFieldNumber));
				}
				else
				{
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
					while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
						sign_record_days.Add(source.ReadInt32());
					ProtoBuf.ProtoReader.EndSubItem(token, source);
				}
				continue;
			case 2:
				if (obj == null)
				{
					obj = new PBMessage.Sign_open_response();
					ProtoBuf.ProtoReader.NoteObject((object)obj, source);
				}
				// The writer always sends this field, even at 0. An explicit 0 lands here and
				// overwrites any earlier total_times in a reused instance.
				obj.total_times = source.ReadInt32();
				continue;
			case 3:
				if (obj == null)
				{
					obj = new PBMessage.Sign_open_response();
					ProtoBuf.ProtoReader.NoteObject((object)obj, source);
				}
				obj.has_find_times = source.ReadInt32();
				continue;
			case 4:
				if (obj == null)
				{
					obj = new PBMessage.Sign_open_response();
					ProtoBuf.ProtoReader.NoteObject((object)obj, source);
				}
				// For a reused instance, decoded values join whatever the double_reward list
				// already held.
				List<int> double_reward = obj.double_reward;
				if (double_reward == null) double_reward = new List<int>();
				if (source.WireType != ProtoBuf.WireType.String)
				{
					int subFieldNumber = source.FieldNumber;
					do
					{
						double_reward.Add(source.ReadInt32());
					} while (source.TryReadFieldHeader(subFieldNumber));
				}
				else
				{
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
					while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
						double_reward.Add(source.ReadInt32());
					ProtoBuf.ProtoReader.EndSubItem(token, source);
				}
				continue;
			case 5:
				if (obj == null)
				{
					obj = new PBMessage.Sign_open_response();
					ProtoBuf.ProtoReader.NoteObject((object)obj, source);
				}
				obj.next_total_reward = source.ReadInt32();
				continue;
			case 6:
				if (obj == null)
				{
					obj = new PBMessage.Sign_open_response();
					ProtoBuf.ProtoReader.NoteObject((object)obj, source);
				}
				obj.month = source.ReadInt32();
				continue;
			case 7:
				if (obj == null)
				{
					obj = new PBMessage.Sign_open_response();
					ProtoBuf.ProtoReader.NoteObject((object)obj, source);
				}
				obj.day = source.ReadInt32();
				continue;
			case 8:
				if (obj == null)
				{
					obj = new PBMessage.Sign_open_response();
					ProtoBuf.ProtoReader.NoteObject((object)obj, source);
				}
				obj.sign_today = source.ReadInt32();
				continue;
			case 9:
				if (obj == null)
				{
					obj = new PBMessage.Sign_open_response();
					ProtoBuf.ProtoReader.NoteObject((object)obj, source);
				}
				obj.can_find_times = source.ReadInt32();
				continue;
			default:
				if (obj == null)
				{
					obj = new PBMessage.Sign_open_response();
					ProtoBuf.ProtoReader.NoteObject((object)obj, source);
				}
				source.AppendExtensionData((ProtoBuf.IExtensible)obj);
				continue;
		}
		if (obj == null)
		{
			obj = new PBMessage.Sign_open_response();
			ProtoBuf.ProtoReader.NoteObject((object)obj, source);
		}
		return obj;
	}
	/// <summary>
	/// Same field numbers and order as the other calendar responses.
	/// </summary>
	private static void Write(PBMessage.Sign_response obj, ProtoBuf.ProtoWriter dest)
	{
		// obj must be non-null and of exactly this type. The field sequence below matches the
		// Sign_open_response writer line for line.
		if (((object)obj).GetType() != typeof(PBMessage.Sign_response)) TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Sign_response), ((object)obj).GetType());
		int int32;
		// A null list and an empty list both write nothing, so the receiver cannot tell them
		// apart.
		if (obj.sign_record_days != null) foreach (int num1 in obj.sign_record_days)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
				int32 = num1;
				ProtoBuf.ProtoWriter.WriteInt32(int32, dest);
			}
		// Emitted even at 0, unlike the repeated fields above, so the receiver always sets
		// total_times.
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
		int32 = obj.total_times;
		ProtoBuf.ProtoWriter.WriteInt32(int32, dest);

		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
		int32 = obj.has_find_times;
		ProtoBuf.ProtoWriter.WriteInt32(int32, dest);
		if (obj.double_reward != null) foreach (int num1 in obj.double_reward)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
				int32 = num1;
				ProtoBuf.ProtoWriter.WriteInt32(int32, dest);
			}
		// next_total_reward is field 5 here, while the Sign_get_total_reward_response writer sends
		// it as field 1.
		ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
		int32 = obj.next_total_reward;
		ProtoBuf.ProtoWriter.WriteInt32(int32, dest);

		ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
		int32 = obj.month;
		ProtoBuf.ProtoWriter.WriteInt32(int32, dest);

		ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
		int32 = obj.day;
		ProtoBuf.ProtoWriter.WriteInt32(int32, dest);

		ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
		int32 = obj.sign_today;
		ProtoBuf.ProtoWriter.WriteInt32(int32, dest);

		ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, dest);
		int32 = obj.can_find_times;
		ProtoBuf.ProtoWriter.WriteInt32(int32, dest);

		ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
	}
	/// <summary>
	/// Reads the same nine fields as the other calendar responses. Unknown fields go to extension
	/// data.
	/// </summary>
	private static PBMessage.Sign_response Read(PBMessage.Sign_response obj, ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		// Every case ends in continue, so the switch never falls through and control always
		// returns to the header read.
		while ((fieldNumber = source.ReadFieldHeader()) > 0) switch (fieldNumber)
		{
			case 1:
				if (obj == null)
				{
					obj = new PBMessage.Sign_response();
					ProtoBuf.ProtoReader.NoteObject((object)obj, source);
				}
				List<int> sign_record_days = obj.sign_record_days;
				if (sign_record_days == null) sign_record_days = new List<int>();
				// A peer may send field 1 in either layout, or mix layouts across separate runs.
				// Each run appends to the same list.
				if (source.WireType != ProtoBuf.WireType.String)
				{
					int subFieldNumber = source.FieldNumber;
					do
					{
						sign_record_days.Add(source.ReadInt32());
					} while (source.TryReadFieldHeader(subFieldNumber));
				}
				else
				{
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
					while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
						sign_record_days.Add(source.ReadInt32());
					ProtoBuf.ProtoReader.EndSubItem(token, source);
				}
				continue;
			case 2:
				if (obj == null)
				{
					obj = new PBMessage.Sign_response();
					ProtoBuf.ProtoReader.NoteObject((object)obj, source);
				}
				obj.total_times = source.ReadInt32();
				continue;
			case 3:
				if (obj == null)
				{
					obj = new PBMessage.Sign_response();
					ProtoBuf.ProtoReader.NoteObject((object)obj, source);
				}
				obj.has_find_times = source.ReadInt32();
				continue;
			case 4:
				if (obj == null)
				{
					obj = new PBMessage.Sign_response();
					ProtoBuf.ProtoReader.NoteObject((object)obj, source);
				}
				List<int> double_reward = obj.double_reward;
				if (double_reward == null) double_reward = new List<int>();
				if (source.WireType != ProtoBuf.WireType.String)
				{
					int subFieldNumber = source.FieldNumber;
					do
					{
						double_reward.Add(source.ReadInt32());
					} while (source.TryReadFieldHeader(subFieldNumber));
				}
				else
				{
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
					while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
						double_reward.Add(source.ReadInt32());
					ProtoBuf.ProtoReader.EndSubItem(token, source);
				}
				continue;
			case 5:
				if (obj == null)
				{
					obj = new PBMessage.Sign_response();
					ProtoBuf.ProtoReader.NoteObject((object)obj, source);
				}
				obj.next_total_reward = source.ReadInt32();
				continue;
			case 6:
				if (obj == null)
				{
					obj = new PBMessage.Sign_response();
					ProtoBuf.ProtoReader.NoteObject((object)obj, source);
				}
				obj.month = source.ReadInt32();
				continue;
			case 7:
				if (obj == null)
				{
					obj = new PBMessage.Sign_response();
					ProtoBuf.ProtoReader.NoteObject((object)obj, source);
				}
				obj.day = source.ReadInt32();
				continue;
			case 8:
				if (obj == null)
				{
					obj = new PBMessage.Sign_response();
					ProtoBuf.ProtoReader.NoteObject((object)obj, source);
				}
				obj.sign_today = source.ReadInt32();
				continue;
			case 9:
				if (obj == null)
				{
					obj = new PBMessage.Sign_response();
					ProtoBuf.ProtoReader.NoteObject((object)obj, source);
				}
				obj.can_find_times = source.ReadInt32();
				continue;
			default:
				if (obj == null)
				{
					obj = new PBMessage.Sign_response();
					ProtoBuf.ProtoReader.NoteObject((object)obj, source);
				}
				source.AppendExtensionData((ProtoBuf.IExtensible)obj);
				continue;
		}
		if (obj == null)
		{
			obj = new PBMessage.Sign_response();
			ProtoBuf.ProtoReader.NoteObject((object)obj, source);
		}
		return obj;
	}
	/// <summary>
	/// Unlike the other writers, zero values are omitted here. Example: oldSkill = 0 writes no
	/// field 1, and the reader leaves the member at its default, which is also 0. The round trip
	/// therefore holds only while the member defaults to 0.
	/// </summary>
	private static void Write(PBMessage.Skill_Change_response obj, ProtoBuf.ProtoWriter dest)
	{
		// obj must be non-null and of exactly this type, as for every writer in this class.
		if (((object)obj).GetType() != typeof(PBMessage.Skill_Change_response)) TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Skill_Change_response), ((object)obj).GetType());
		int int32; int diffResult;
		// CompareTo against default(int) is a plain non-zero test. diffResult is used only for
		// this test.
		if ((diffResult = (int32 = obj.oldSkill).CompareTo(default(int))) != 0)
		{
			// A negative oldSkill compares as non-zero, so it is written. Only exactly 0 is
			// skipped.
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
			int32 = obj.oldSkill;
			ProtoBuf.ProtoWriter.WriteInt32(int32, dest);
		}

		// Example: oldSkill = 0 and newSkill = 7 produce only 10 07: header 0x10 for field 2, then
		// the value 7.
		if ((diffResult = (int32 = obj.newSkill).CompareTo(default(int))) != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
			int32 = obj.newSkill;
			ProtoBuf.ProtoWriter.WriteInt32(int32, dest);
		}

		// Unknown fields received earlier are re-emitted after the known ones.
		ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
	}
	/// <summary>
	/// A field omitted because its value was 0 leaves the member untouched. Reading into a reused
	/// instance keeps the old value instead of resetting it to 0.
	/// </summary>
	private static PBMessage.Skill_Change_response Read(PBMessage.Skill_Change_response obj, ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0) switch (fieldNumber)
		{
			case 1:
				if (obj == null)
				{
					obj = new PBMessage.Skill_Change_response();
					ProtoBuf.ProtoReader.NoteObject((object)obj, source);
				}
				// Assignment overwrites, so a duplicate field 1 keeps its last value.
				obj.oldSkill = source.ReadInt32();
				continue;
			case 2:
				if (obj == null)
				{
					obj = new PBMessage.Skill_Change_response();
					ProtoBuf.ProtoReader.NoteObject((object)obj, source);
				}
				obj.newSkill = source.ReadInt32();
				continue;
			default:
				if (obj == null)
				{
					obj = new PBMessage.Skill_Change_response();
					ProtoBuf.ProtoReader.NoteObject((object)obj, source);
				}
				source.AppendExtensionData((ProtoBuf.IExtensible)obj);
				continue;
		}
		if (obj == null)
		{
			obj = new PBMessage.Skill_Change_response();
			ProtoBuf.ProtoReader.NoteObject((object)obj, source);
		}
		return obj;
	}
	/// <summary>
	/// Both fields are always written, including zero.
	/// </summary>
	private static void Write(PBMessage.Spirit_Fam_Battle_Auto_request obj, ProtoBuf.ProtoWriter dest)
	{
		if (((object)obj).GetType() != typeof(PBMessage.Spirit_Fam_Battle_Auto_request)) TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Spirit_Fam_Battle_Auto_request), ((object)obj).GetType());
		int int32;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		// Example: Checkpoint_Id = 300 writes 08 AC 02, since 300 needs two varint bytes. 0xAC
		// carries the low seven bits with the continuation bit set, and 0x02 carries the rest.
		int32 = obj.Checkpoint_Id;
		ProtoBuf.ProtoWriter.WriteInt32(int32, dest);

		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
		// times is field 2, so times = 1 adds 10 01 after the checkpoint bytes.
		int32 = obj.times;
		ProtoBuf.ProtoWriter.WriteInt32(int32, dest);

		ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
	}
	/// <summary>
	/// Reads the two fields back in any order. An input with neither yields a new instance whose
	/// members keep whatever values the constructor gives them.
	/// </summary>
	private static PBMessage.Spirit_Fam_Battle_Auto_request Read(PBMessage.Spirit_Fam_Battle_Auto_request obj, ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0) switch (fieldNumber)
		{
			case 1:
				if (obj == null)
				{
					obj = new PBMessage.Spirit_Fam_Battle_Auto_request();
					ProtoBuf.ProtoReader.NoteObject((object)obj, source);
				}
				obj.Checkpoint_Id = source.ReadInt32();
				continue;
			case 2:
				if (obj == null)
				{
					obj = new PBMessage.Spirit_Fam_Battle_Auto_request();
					ProtoBuf.ProtoReader.NoteObject((object)obj, source);
				}
				obj.times = source.ReadInt32();
				continue;
			default:
				if (obj == null)
				{
					obj = new PBMessage.Spirit_Fam_Battle_Auto_request();
					ProtoBuf.ProtoReader.NoteObject((object)obj, source);
				}
				source.AppendExtensionData((ProtoBuf.IExtensible)obj);
				continue;
		}
		if (obj == null)
		{
			obj = new PBMessage.Spirit_Fam_Battle_Auto_request();
			ProtoBuf.ProtoReader.NoteObject((object)obj, source);
		}
		return obj;
	}
	/// <summary>
	/// Field 1 is never written by this writer. Each reward is a length-prefixed nested message
	/// under field 2.
	/// </summary>
	private static void Write(PBMessage.Spirit_Fam_Battle_Auto_response obj, ProtoBuf.ProtoWriter dest)
	{
		if (((object)obj).GetType() != typeof(PBMessage.Spirit_Fam_Battle_Auto_response)) TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Spirit_Fam_Battle_Auto_response), ((object)obj).GetType());
		// One token variable is reused because each StartSubItem and EndSubItem pair completes
		// within a single loop pass.
		ProtoBuf.SubItemToken token;
		// A null or empty reward list writes no field 2.
		if (obj.reward != null) foreach (var x in obj.reward)
			{
				// 0x12 is the header byte here: field 2 with the length-delimited wire type.
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
				// StartSubItem reserves the length prefix. EndSubItem back-fills it once the
				// nested write finishes, so the nested Write must run between them.
				token = ProtoBuf.ProtoWriter.StartSubItem(x, dest);
				// Resolved by the static element type to the PBTotemSweep overload of Write.
				Write(x, dest);
				ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
		ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
	}
	/// <summary>
	/// Only field 2 is recognised. Any field 1 that arrives is kept as extension data.
	/// </summary>
	private static PBMessage.Spirit_Fam_Battle_Auto_response Read(PBMessage.Spirit_Fam_Battle_Auto_response obj, ProtoBuf.ProtoReader source)
	{
		// ReadFieldHeader ends this loop at the end of the message, or at the end of the enclosing
		// sub-item when this message is itself nested.
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0) switch (fieldNumber)
		{
			case 2:
				if (obj == null)
				{
					obj = new PBMessage.Spirit_Fam_Battle_Auto_response();
					ProtoBuf.ProtoReader.NoteObject((object)obj, source);
				}
				// On a reused instance, new items are appended after those already in the list.
				List<PBMessage.PBTotemSweep> reward = obj.reward;
				if (reward == null) reward = new List<PBMessage.PBTotemSweep>();
				// Consecutive field-2 entries are read in one loop. Each is its own
				// length-delimited sub-message, so there is no packed form for messages.
				int subFieldNumber = source.FieldNumber;
				// Example: two rewards on the wire arrive as 12, length, body, 12, length, body.
				// The do-while reads both in one entry to this case.
				do
				{
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
					// A null seed makes the nested reader create a new item. A sub-message with no
					// fields still yields a non-null item.
					PBMessage.PBTotemSweep item = Read((PBMessage.PBTotemSweep)null, source);
					// EndSubItem checks that the nested reader consumed exactly the declared
					// length before the next header is read.
					ProtoBuf.ProtoReader.EndSubItem(token, source);
					// Adding after EndSubItem means an item is added only once its declared length
					// has been fully consumed. If EndSubItem throws, nothing is added.
					reward.Add(item);
				} while (source.TryReadFieldHeader(subFieldNumber));
				continue;
			default:
				if (obj == null)
				{
					obj = new PBMessage.Spirit_Fam_Battle_Auto_response();
					ProtoBuf.ProtoReader.NoteObject((object)obj, source);
				}
				source.AppendExtensionData((ProtoBuf.IExtensible)obj);
				continue;
		}
		if (obj == null)
		{
			obj = new PBMessage.Spirit_Fam_Battle_Auto_response();
			ProtoBuf.ProtoReader.NoteObject((object)obj, source);
		}
		return obj;
	}
	/// <summary>
	/// Field 1 is always written, even when id is zero.
	/// </summary>
	private static void Write(PBMessage.Spirit_Fam_Buy_Times_request obj, ProtoBuf.ProtoWriter dest)
	{
		if (((object)obj).GetType() != typeof(PBMessage.Spirit_Fam_Buy_Times_request)) TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Spirit_Fam_Buy_Times_request), ((object)obj).GetType());
		int int32;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		// Example: id = 1 writes 08 01, and id = 0 writes 08 00.
		int32 = obj.id;
		ProtoBuf.ProtoWriter.WriteInt32(int32, dest);

		ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
	}
	/// <summary>
	/// Decodes a request for extra attempts. Only field 1 is known; the rest is kept as extension
	/// data.
	/// </summary>
	private static PBMessage.Spirit_Fam_Buy_Times_request Read(PBMessage.Spirit_Fam_Buy_Times_request obj, ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0) switch (fieldNumber)
		{
			case 1:
				if (obj == null)
				{
					obj = new PBMessage.Spirit_Fam_Buy_Times_request();
					ProtoBuf.ProtoReader.NoteObject((object)obj, source);
				}
				// Overwrites id on each occurrence, so the last field 1 wins. An explicit 0 from
				// the writer resets a reused instance.
				obj.id = source.ReadInt32();
				continue;
			default:
				if (obj == null)
				{
					obj = new PBMessage.Spirit_Fam_Buy_Times_request();
					ProtoBuf.ProtoReader.NoteObject((object)obj, source);
				}
				source.AppendExtensionData((ProtoBuf.IExtensible)obj);
				continue;
		}
		if (obj == null)
		{
			obj = new PBMessage.Spirit_Fam_Buy_Times_request();
			ProtoBuf.ProtoReader.NoteObject((object)obj, source);
		}
		return obj;
	}
	/// <summary>
	/// Writes checkpoint_Id under field 1 with no zero check, passing the member directly rather
	/// than through a temporary. The bytes match those of the writers that use one.
	/// </summary>
	private static void Write(PBMessage.Spirit_Fam_Look_Checkpoint_request obj, ProtoBuf.ProtoWriter dest)
	{
		if (((object)obj).GetType() != typeof(PBMessage.Spirit_Fam_Look_Checkpoint_request)) TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Spirit_Fam_Look_Checkpoint_request), ((object)obj).GetType());
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(obj.checkpoint_Id, dest);
		ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
	}
	/// <summary>
	/// Accepts field 1 into checkpoint_Id and keeps every other field as extension data. A message
	/// from the writer above reads back to equal members.
	/// </summary>
	private static PBMessage.Spirit_Fam_Look_Checkpoint_request Read(PBMessage.Spirit_Fam_Look_Checkpoint_request obj, ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0) switch (fieldNumber)
		{
			case 1:
				if (obj == null)
				{
					obj = new PBMessage.Spirit_Fam_Look_Checkpoint_request();
					ProtoBuf.ProtoReader.NoteObject((object)obj, source);
				}
				obj.checkpoint_Id = source.ReadInt32();
				continue;
			default:
				if (obj == null)
				{
					obj = new PBMessage.Spirit_Fam_Look_Checkpoint_request();
					ProtoBuf.ProtoReader.NoteObject((object)obj, source);
				}
				source.AppendExtensionData((ProtoBuf.IExtensible)obj);
				continue;
		}
		if (obj == null)
		{
			obj = new PBMessage.Spirit_Fam_Look_Checkpoint_request();
			ProtoBuf.ProtoReader.NoteObject((object)obj, source);
		}
		return obj;
	}
	/// <summary>
	/// All three counters are written even at 0. Example: times = 2, total = 5, buyTimes = 0 give
	/// 08 02 10 05 18 00.
	/// </summary>
	private static void Write(PBMessage.Spirit_Fam_Look_Checkpoint_response obj, ProtoBuf.ProtoWriter dest)
	{
		if (((object)obj).GetType() != typeof(PBMessage.Spirit_Fam_Look_Checkpoint_response)) TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Spirit_Fam_Look_Checkpoint_response), ((object)obj).GetType());
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(obj.times, dest);
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(obj.total, dest);
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(obj.buyTimes, dest);
		ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
	}
	/// <summary>
	/// Fields 1 to 3 map back to times, total and buyTimes, matching the numbering used by the
	/// writer above.
	/// </summary>
	private static PBMessage.Spirit_Fam_Look_Checkpoint_response Read(PBMessage.Spirit_Fam_Look_Checkpoint_response obj, ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0) switch (fieldNumber)
		{
			case 1:
				if (obj == null)
				{
					obj = new PBMessage.Spirit_Fam_Look_Checkpoint_response();
					ProtoBuf.ProtoReader.NoteObject((object)obj, source);
				}
				obj.times = source.ReadInt32();
				continue;
			case 2:
				if (obj == null)
				{
					obj = new PBMessage.Spirit_Fam_Look_Checkpoint_response();
					ProtoBuf.ProtoReader.NoteObject((object)obj, source);
				}
				obj.total = source.ReadInt32();
				continue;
			case 3:
				if (obj == null)
				{
					obj = new PBMessage.Spirit_Fam_Look_Checkpoint_response();
					ProtoBuf.ProtoReader.NoteObject((object)obj, source);
				}
				obj.buyTimes = source.ReadInt32();
				continue;
			default:
				if (obj == null)
				{
					obj = new PBMessage.Spirit_Fam_Look_Checkpoint_response();
					ProtoBuf.ProtoReader.NoteObject((object)obj, source);
				}
				source.AppendExtensionData((ProtoBuf.IExtensible)obj);
				continue;
		}
		if (obj == null)
		{
			obj = new PBMessage.Spirit_Fam_Look_Checkpoint_response();
			ProtoBuf.ProtoReader.NoteObject((object)obj, source);
		}
		return obj;
	}
	/// <summary>
	/// Writes three repeated nested-message fields in the order 1, 2, 3, each element as its own
	/// length-delimited entry. The field headers are 0A, 12 and 1A.
	/// </summary>
	private static void Write(PBMessage.Spirit_Fam_Open_response obj, ProtoBuf.ProtoWriter dest)
	{
		if (((object)obj).GetType() != typeof(PBMessage.Spirit_Fam_Open_response)) TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Spirit_Fam_Open_response), ((object)obj).GetType());
		ProtoBuf.SubItemToken token;
		// Chapter_Star and has_got_reward hold the same element type, so only the field number
		// tells the receiver which list an entry belongs to.
		if (obj.Chapter_Star != null) foreach (var x in obj.Chapter_Star)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
				token = ProtoBuf.ProtoWriter.StartSubItem(x, dest);
				Write(x, dest);
				ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
		if (obj.has_got_reward != null) foreach (var x in obj.has_got_reward)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
				token = ProtoBuf.ProtoWriter.StartSubItem(x, dest);
				Write(x, dest);
				ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
		// hidden_Info uses the PBSpiritFamHidden overload of Write, chosen by the element's static
		// type.
		if (obj.hidden_Info != null) foreach (var x in obj.hidden_Info)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
				token = ProtoBuf.ProtoWriter.StartSubItem(x, dest);
				Write(x, dest);
				ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
		ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
	}
	/// <summary>
	/// Each list field may arrive as several separated runs. Every run re-enters its case and
	/// appends, so interleaved entries still land in order within their own list.
	/// </summary>
	private static PBMessage.Spirit_Fam_Open_response Read(PBMessage.Spirit_Fam_Open_response obj, ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0) switch (fieldNumber)
		{
			case 1:
				if (obj == null)
				{
					obj = new PBMessage.Spirit_Fam_Open_response();
					ProtoBuf.ProtoReader.NoteObject((object)obj, source);
				}
				List<PBMessage.PBPair> Chapter_Star = obj.Chapter_Star;
				if (Chapter_Star == null) Chapter_Star = new List<PBMessage.PBPair>();
				// Declared straight in the case section, which shares one scope with the other
				// sections. That is why the later cases use subFieldNumber2, token2 and the
				// 3-suffixed names.
				int subFieldNumber = source.FieldNumber;
				do
				{
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
					// The null cast picks the PBPair overload and asks it to create a new element
					// for each entry.
					Chapter_Star.Add(Read((PBMessage.PBPair)null, source));
					ProtoBuf.ProtoReader.EndSubItem(token, source);
				} while (source.TryReadFieldHeader(subFieldNumber));
				continue;
			case 2:
				if (obj == null)
				{
					obj = new PBMessage.Spirit_Fam_Open_response();
					ProtoBuf.ProtoReader.NoteObject((object)obj, source);
				}
				List<PBMessage.PBPair> has_got_reward = obj.has_got_reward;
				if (has_got_reward == null) has_got_reward = new List<PBMessage.PBPair>();
				int subFieldNumber2 = source.FieldNumber;
				do
				{
					ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoReader.StartSubItem(source);
					has_got_reward.Add(Read((PBMessage.PBPair)null, source));
					ProtoBuf.ProtoReader.EndSubItem(token2, source);
				} while (source.TryReadFieldHeader(subFieldNumber2));
				continue;
			case 3:
				if (obj == null)
				{
					obj = new PBMessage.Spirit_Fam_Open_response();
					ProtoBuf.ProtoReader.NoteObject((object)obj, source);
				}
				List<PBMessage.PBSpiritFamHidden> hidden_Info = obj.hidden_Info;
				if (hidden_Info == null) hidden_Info = new List<PBMessage.PBSpiritFamHidden>();
				int subFieldNumber3 = source.FieldNumber;
				do
				{
					ProtoBuf.SubItemToken token3 = ProtoBuf.ProtoReader.StartSubItem(source);
					// PBSpiritFamHidden entries go through that type's Read overload, with the
					// same sub-item bracketing as the two PBPair lists.
					hidden_Info.Add(Read((PBMessage.PBSpiritFamHidden)null, source));
					ProtoBuf.ProtoReader.EndSubItem(token3, source);
				} while (source.TryReadFieldHeader(subFieldNumber3));
				continue;
			default:
				if (obj == null)
				{
					obj = new PBMessage.Spirit_Fam_Open_response();
					ProtoBuf.ProtoReader.NoteObject((object)obj, source);
				}
				source.AppendExtensionData((ProtoBuf.IExtensible)obj);
				continue;
		}
		if (obj == null)
		{
			obj = new PBMessage.Spirit_Fam_Open_response();
			ProtoBuf.ProtoReader.NoteObject((object)obj, source);
		}
		return obj;
	}
	/// <summary>
	/// checkpoint_id and box_id are always emitted as fields 1 and 2. Example: checkpoint_id = 3,
	/// box_id = 1 give 08 03 10 01.
	/// </summary>
	private static void Write(PBMessage.Spirit_Fam_reward_request obj, ProtoBuf.ProtoWriter dest)
	{
		if (((object)obj).GetType() != typeof(PBMessage.Spirit_Fam_reward_request)) TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Spirit_Fam_reward_request), ((object)obj).GetType());
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(obj.checkpoint_id, dest);
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(obj.box_id, dest);
		ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
	}
	/// <summary>
	/// Reverse of the writer above. Fields absent from the input keep the values the instance
	/// already had.
	/// </summary>
	private static PBMessage.Spirit_Fam_reward_request Read(PBMessage.Spirit_Fam_reward_request obj, ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0) switch (fieldNumber)
		{
			case 1:
				if (obj == null)
				{
					obj = new PBMessage.Spirit_Fam_reward_request();
					ProtoBuf.ProtoReader.NoteObject((object)obj, source);
				}
				obj.checkpoint_id = source.ReadInt32();
				continue;
			case 2:
				if (obj == null)
				{
					obj = new PBMessage.Spirit_Fam_reward_request();
					ProtoBuf.ProtoReader.NoteObject((object)obj, source);
				}
				obj.box_id = source.ReadInt32();
				continue;
			default:
				if (obj == null)
				{
					obj = new PBMessage.Spirit_Fam_reward_request();
					ProtoBuf.ProtoReader.NoteObject((object)obj, source);
				}
				source.AppendExtensionData((ProtoBuf.IExtensible)obj);
				continue;
		}
		if (obj == null)
		{
			obj = new PBMessage.Spirit_Fam_reward_request();
			ProtoBuf.ProtoReader.NoteObject((object)obj, source);
		}
		return obj;
	}
	/// <summary>
	/// Each PBPair in items becomes a field-1 entry with header 0A and a length prefix. An empty
	/// list writes only the extension data.
	/// </summary>
	private static void Write(PBMessage.Spirit_Fam_reward_response obj, ProtoBuf.ProtoWriter dest)
	{
		if (((object)obj).GetType() != typeof(PBMessage.Spirit_Fam_reward_response)) TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Spirit_Fam_reward_response), ((object)obj).GetType());
		ProtoBuf.SubItemToken token;
		if (obj.items != null) foreach (var x in obj.items)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
				token = ProtoBuf.ProtoWriter.StartSubItem(x, dest);
				Write(x, dest);
				ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
		ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
	}
	/// <summary>
	/// Reads the field-1 entries back into items in wire order, one sub-item per element.
	/// </summary>
	private static PBMessage.Spirit_Fam_reward_response Read(PBMessage.Spirit_Fam_reward_response obj, ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0) switch (fieldNumber)
		{
			case 1:
				if (obj == null)
				{
					obj = new PBMessage.Spirit_Fam_reward_response();
					ProtoBuf.ProtoReader.NoteObject((object)obj, source);
				}
				List<PBMessage.PBPair> items = obj.items;
				if (items == null) items = new List<PBMessage.PBPair>();
				// The number is captured so TryReadFieldHeader keeps consuming only directly
				// following field-1 entries. Any other field ends the run and goes back through
				// the switch.
				int subFieldNumber = source.FieldNumber;
				do
				{
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
					items.Add(Read((PBMessage.PBPair)null, source));
					ProtoBuf.ProtoReader.EndSubItem(token, source);
				} while (source.TryReadFieldHeader(subFieldNumber));
				continue;
			default:
				if (obj == null)
				{
					obj = new PBMessage.Spirit_Fam_reward_response();
					ProtoBuf.ProtoReader.NoteObject((object)obj, source);
				}
				source.AppendExtensionData((ProtoBuf.IExtensible)obj);
				continue;
		}
		if (obj == null)
		{
			obj = new PBMessage.Spirit_Fam_reward_response();
			ProtoBuf.ProtoReader.NoteObject((object)obj, source);
		}
		return obj;
	}
	/// <summary>
	/// Mirrors the items writer, with PBSFamTarget elements under field 1.
	/// </summary>
	private static void Write(PBMessage.Spirit_Fam_Target_Updata_response obj, ProtoBuf.ProtoWriter dest)
	{
		if (((object)obj).GetType() != typeof(PBMessage.Spirit_Fam_Target_Updata_response)) TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Spirit_Fam_Target_Updata_response), ((object)obj).GetType());
		ProtoBuf.SubItemToken token;
		if (obj.target != null) foreach (var x in obj.target)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
				token = ProtoBuf.ProtoWriter.StartSubItem(x, dest);
				Write(x, dest);
				ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
		ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
	}
	private static PBMessage.Spirit_Fam_Target_Updata_response Read(PBMessage.Spirit_Fam_Target_Updata_response obj, ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0) switch (fieldNumber)
		{
			case 1:
				if (obj == null)
				{
					obj = new PBMessage.Spirit_Fam_Target_Updata_response();
					ProtoBuf.ProtoReader.NoteObject((object)obj, source);
				}
				List<PBMessage.PBSFamTarget> target = obj.target;
				if (target == null) target = new List<PBMessage.PBSFamTarget>();
				// Same run-based loop as the other nested lists. Each PBSFamTarget is bounded by
				// its own sub-item token.
				int subFieldNumber = source.FieldNumber;
				do
				{
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
					target.Add(Read((PBMessage.PBSFamTarget)null, source));
					ProtoBuf.ProtoReader.EndSubItem(token, source);
				} while (source.TryReadFieldHeader(subFieldNumber));
				continue;
			default:
				if (obj == null)
				{
					obj = new PBMessage.Spirit_Fam_Target_Updata_response();
					ProtoBuf.ProtoReader.NoteObject((object)obj, source);
				}
				source.AppendExtensionData((ProtoBuf.IExtensible)obj);
				continue;
		}
		if (obj == null)
		{
			obj = new PBMessage.Spirit_Fam_Target_Updata_response();
			ProtoBuf.ProtoReader.NoteObject((object)obj, source);
		}
		return obj;
	}
	/// <summary>
	/// guid goes out as a 64-bit varint under field 1, then each state as a separate field-2
	/// varint.
	/// </summary>
	private static void Write(PBMessage.Sprite_state_send_response obj, ProtoBuf.ProtoWriter dest)
	{
		if (((object)obj).GetType() != typeof(PBMessage.Sprite_state_send_response)) TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Sprite_state_send_response), ((object)obj).GetType());
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		// Example: guid = 1 writes 08 01, and a negative guid takes ten varint bytes.
		ProtoBuf.ProtoWriter.WriteInt64(obj.guid, dest);
		// Written unpacked, so a null or empty states list adds nothing.
		if (obj.states != null) foreach (int x in obj.states)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(x, dest);
			}
		ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
	}
	private static PBMessage.Sprite_state_send_response Read(PBMessage.Sprite_state_send_response obj, ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0) switch (fieldNumber)
		{
			case 1:
				if (obj == null)
				{
					obj = new PBMessage.Sprite_state_send_response();
					ProtoBuf.ProtoReader.NoteObject((object)obj, source);
				}
				// guid is decoded as 64-bit, matching WriteInt64 in the writer above.
				obj.guid = source.ReadInt64();
				continue;
			case 2:
				if (obj == null)
				{
					obj = new PBMessage.Sprite_state_send_response();
					ProtoBuf.ProtoReader.NoteObject((object)obj, source);
				}
				List<int> states = obj.states;
				if (states == null) states = new List<int>();
				// The packed form is checked first and leaves the case through its own continue,
				// so the unpacked loop below runs only for other wire types. The order differs
				// from the calendar readers, but the outcome is the same.
				if (source.WireType == ProtoBuf.WireType.String)
				{
					ProtoBuf.SubItemToken packed2 = ProtoBuf.ProtoReader.StartSubItem(source);
					while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source)) states.Add(source.ReadInt32());
					ProtoBuf.ProtoReader.EndSubItem(packed2, source);
					continue;
				}
				int subFieldNumber2 = source.FieldNumber;
				do
				{
					// Example: 10 04 10 09 adds 4 and 9 in one pass. Header 0x10 is field 2 with
					// wire type Variant.
					states.Add(source.ReadInt32());
				} while (source.TryReadFieldHeader(subFieldNumber2));
				continue;
			default:
				if (obj == null)
				{
					obj = new PBMessage.Sprite_state_send_response();
					ProtoBuf.ProtoReader.NoteObject((object)obj, source);
				}
				source.AppendExtensionData((ProtoBuf.IExtensible)obj);
				continue;
		}
		if (obj == null)
		{
			obj = new PBMessage.Sprite_state_send_response();
			ProtoBuf.ProtoReader.NoteObject((object)obj, source);
		}
		return obj;
	}
	/// <summary>
	/// type and num are always written. Example: type = 2, num = 10 gives 08 02 10 0A.
	/// </summary>
	private static void Write(PBMessage.Success_capacity_info_response obj, ProtoBuf.ProtoWriter dest)
	{
		if (((object)obj).GetType() != typeof(PBMessage.Success_capacity_info_response)) TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Success_capacity_info_response), ((object)obj).GetType());
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(obj.type, dest);
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(obj.num, dest);
		ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
	}
	/// <summary>
	/// Fields 1 and 2 set type and num. An empty input yields a new instance whose members keep
	/// their constructor values.
	/// </summary>
	private static PBMessage.Success_capacity_info_response Read(PBMessage.Success_capacity_info_response obj, ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0) switch (fieldNumber)
		{
			case 1:
				if (obj == null)
				{
					obj = new PBMessage.Success_capacity_info_response();
					ProtoBuf.ProtoReader.NoteObject((object)obj, source);
				}
				obj.type = source.ReadInt32();
				continue;
			case 2:
				if (obj == null)
				{
					obj = new PBMessage.Success_capacity_info_response();
					ProtoBuf.ProtoReader.NoteObject((object)obj, source);
				}
				obj.num = source.ReadInt32();
				continue;
			default:
				if (obj == null)
				{
					obj = new PBMessage.Success_capacity_info_response();
					ProtoBuf.ProtoReader.NoteObject((object)obj, source);
				}
				source.AppendExtensionData((ProtoBuf.IExtensible)obj);
				continue;
		}
		if (obj == null)
		{
			obj = new PBMessage.Success_capacity_info_response();
			ProtoBuf.ProtoReader.NoteObject((object)obj, source);
		}
		return obj;
	}
	/// <summary>
	/// Two unconditional int32 fields: id under field 1 and times under field 2.
	/// </summary>
	private static void Write(PBMessage.synthesis_request obj, ProtoBuf.ProtoWriter dest)
	{
		if (((object)obj).GetType() != typeof(PBMessage.synthesis_request)) TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.synthesis_request), ((object)obj).GetType());
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(obj.id, dest);
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(obj.times, dest);
		ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
	}
	/// <summary>
	/// Assignment per case means a duplicated id or times keeps the last value seen.
	/// </summary>
	private static PBMessage.synthesis_request Read(PBMessage.synthesis_request obj, ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0) switch (fieldNumber)
		{
			case 1:
				if (obj == null)
				{
					obj = new PBMessage.synthesis_request();
					ProtoBuf.ProtoReader.NoteObject((object)obj, source);
				}
				obj.id = source.ReadInt32();
				continue;
			case 2:
				if (obj == null)
				{
					obj = new PBMessage.synthesis_request();
					ProtoBuf.ProtoReader.NoteObject((object)obj, source);
				}
				obj.times = source.ReadInt32();
				continue;
			default:
				if (obj == null)
				{
					obj = new PBMessage.synthesis_request();
					ProtoBuf.ProtoReader.NoteObject((object)obj, source);
				}
				source.AppendExtensionData((ProtoBuf.IExtensible)obj);
				continue;
		}
		if (obj == null)
		{
			obj = new PBMessage.synthesis_request();
			ProtoBuf.ProtoReader.NoteObject((object)obj, source);
		}
		return obj;
	}
	/// <summary>
	/// Single field: action as field 1, always written, so action = 0 still sends 08 00.
	/// </summary>
	private static void Write(PBMessage.Team_Add_Robot_request obj, ProtoBuf.ProtoWriter dest)
	{
		if (((object)obj).GetType() != typeof(PBMessage.Team_Add_Robot_request)) TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Team_Add_Robot_request), ((object)obj).GetType());
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(obj.action, dest);
		ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
	}
	/// <summary>
	/// Only field 1 is known. Everything else is kept as extension data for the next write.
	/// </summary>
	private static PBMessage.Team_Add_Robot_request Read(PBMessage.Team_Add_Robot_request obj, ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0) switch (fieldNumber)
		{
			case 1:
				if (obj == null)
				{
					obj = new PBMessage.Team_Add_Robot_request();
					ProtoBuf.ProtoReader.NoteObject((object)obj, source);
				}
				obj.action = source.ReadInt32();
				continue;
			default:
				if (obj == null)
				{
					obj = new PBMessage.Team_Add_Robot_request();
					ProtoBuf.ProtoReader.NoteObject((object)obj, source);
				}
				source.AppendExtensionData((ProtoBuf.IExtensible)obj);
				continue;
		}
		if (obj == null)
		{
			obj = new PBMessage.Team_Add_Robot_request();
			ProtoBuf.ProtoReader.NoteObject((object)obj, source);
		}
		return obj;
	}
	/// <summary>
	/// teamId is written even when 0, so the receiver always sees field 1 in a message from this
	/// writer.
	/// </summary>
	private static void Write(PBMessage.Team_Apply_request obj, ProtoBuf.ProtoWriter dest)
	{
		if (((object)obj).GetType() != typeof(PBMessage.Team_Apply_request)) TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Team_Apply_request), ((object)obj).GetType());
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(obj.teamId, dest);
		ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
	}
	/// <summary>
	/// Reads teamId from field 1. Without it, a newly created instance keeps the constructor value
	/// of teamId.
	/// </summary>
	private static PBMessage.Team_Apply_request Read(PBMessage.Team_Apply_request obj, ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0) switch (fieldNumber)
		{
			case 1:
				if (obj == null)
				{
					obj = new PBMessage.Team_Apply_request();
					ProtoBuf.ProtoReader.NoteObject((object)obj, source);
				}
				obj.teamId = source.ReadInt32();
				continue;
			default:
				if (obj == null)
				{
					obj = new PBMessage.Team_Apply_request();
					ProtoBuf.ProtoReader.NoteObject((object)obj, source);
				}
				source.AppendExtensionData((ProtoBuf.IExtensible)obj);
				continue;
		}
		if (obj == null)
		{
			obj = new PBMessage.Team_Apply_request();
			ProtoBuf.ProtoReader.NoteObject((object)obj, source);
		}
		// As in every reader here, a non-null obj comes back as the same instance.
		return obj;
	}
}
