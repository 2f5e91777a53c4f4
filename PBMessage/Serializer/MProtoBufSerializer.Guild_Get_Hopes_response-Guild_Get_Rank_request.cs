/*
 * Hand-written protobuf-net serialization for a group of guild request and response messages, as
 * overloads on a TypeModel subclass. Each Write overload first rejects any runtime subclass of its
 * message type. It then emits the known fields in ascending field-number order, writes list
 * elements as length-delimited sub-items through the element type's own Write overload, and
 * finally re-emits stored unknown fields. Each Read overload loops over field headers until the
 * reader returns 0, creates the message on the first field it sees, and dispatches on the field
 * number. Unknown numbers are kept as extension data, so a message can be read and written back
 * without losing them.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class MProtoBufSerializer : TypeModel
{
	/// <summary>
	/// Reads a Guild_Get_Hopes_response, either filling the instance passed in or creating one when
	/// value is null. Fields can arrive in any order; each case handles one field number.
	/// </summary>
	private static PBMessage.Guild_Get_Hopes_response Read(PBMessage.Guild_Get_Hopes_response value, ProtoReader reader)
	{
		int field;
		// ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
		// loop.
		while ((field = reader.ReadFieldHeader()) > 0)
			switch (field)
			{
				case 1: // info
					// The instance is created only when the first field arrives, and NoteObject
					// registers it with the reader before any of its fields are filled.
					if (value == null) ProtoReader.NoteObject(value = new PBMessage.Guild_Get_Hopes_response(), reader);
					List<PBMessage.PBGuildHopeInfo> info = value.info;
					if(info == null)
					{
						info = new List<PBMessage.PBGuildHopeInfo>();
					}
					// Saves the field number so the loop below can recognise further entries of
					// the same repeated field.
					field = reader.FieldNumber;
					do
					{
						// Each element is a length-delimited sub-message. StartSubItem limits
						// reading to its bytes, and EndSubItem returns to the outer message.
						SubItemToken token = ProtoReader.StartSubItem(reader);
						// The typed null selects the PBGuildHopeInfo overload, and because value
						// is null that overload builds a fresh element for every entry.
						PBMessage.PBGuildHopeInfo item = Read((PBMessage.PBGuildHopeInfo)null, reader);
						ProtoReader.EndSubItem(token, reader);
						info.Add(item);
					}while (reader.TryReadFieldHeader(field));
					break;
				case 2: // status
					if (value == null) ProtoReader.NoteObject(value = new PBMessage.Guild_Get_Hopes_response(), reader);
					// If status appears more than once, each read overwrites the last, so the
					// final occurrence wins.
					value.status = reader.ReadInt32();
					break;
				default:
					if (value == null) ProtoReader.NoteObject(value = new PBMessage.Guild_Get_Hopes_response(), reader);
					// Unrecognised field numbers are stored on the message rather than dropped, so
					// a Write overload that calls AppendExtensionData can emit them again.
					reader.AppendExtensionData(value);
					break;
			}
		// A message with no fields still produces a non-null, default-valued instance.
		if (value == null) ProtoReader.NoteObject(value = new PBMessage.Guild_Get_Hopes_response(), reader);
		return value;
	}

	/// <summary>
	/// Writes fields 1 to 16 in order. Numeric fields 1 to 15 are written even when zero, the three
	/// strings only when non-null, and mail_num only when it is nonzero.
	/// </summary>
	private static void Write(PBMessage.Guild_Get_Info_response value, ProtoWriter dest)
	{
		// Only the exact type is accepted; a subclass instance fails here instead of being written
		// as its base type.
		if (value.GetType() != typeof(PBMessage.Guild_Get_Info_response))
		{
			ThrowUnexpectedSubtype(typeof(PBMessage.Guild_Get_Info_response), value.GetType());
		}

		Int64 l = value.id;// default(Int64)
		// id is a 64-bit varint. Read's case 1 must keep using ReadInt64 to match.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);// id
		ProtoWriter.WriteInt64(l, dest);

		Int32 i = value.rank;// default(Int32)
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);// rank
		ProtoWriter.WriteInt32(i, dest);

		Int32 i1 = value.logo;// default(Int32)
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);// logo
		ProtoWriter.WriteInt32(i1, dest);

		string s = value.name;// default(string)
		// A null name writes no field 4 at all. When read back, case 4 never runs, so the target
		// keeps whatever name it already had.
		if (s != null)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, dest);// name
			ProtoWriter.WriteString(s, dest);
		}

		Int32 i2 = value.level;// default(Int32)
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);// level
		ProtoWriter.WriteInt32(i2, dest);

		Int32 i3 = value.num;// default(Int32)
		ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);// num
		ProtoWriter.WriteInt32(i3, dest);

		Int32 i4 = value.limit_lv;// default(Int32)
		ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);// limit_lv
		ProtoWriter.WriteInt32(i4, dest);

		Int32 i5 = value.is_check;// default(Int32)
		ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);// is_check
		ProtoWriter.WriteInt32(i5, dest);

		// Same null rule as name: leader_name, field 9, is omitted when null.
		s = value.leader_name;// default(string)
		if (s != null)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.String, dest);// leader_name
			ProtoWriter.WriteString(s, dest);
		}

		Int32 i6 = value.money;// default(Int32)
		ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);// money
		ProtoWriter.WriteInt32(i6, dest);

		// notice, field 11, is omitted when null, like the other strings.
		s = value.notice;// default(string)
		if (s != null)
		{
			ProtoWriter.WriteFieldHeader(11, WireType.String, dest);// notice
			ProtoWriter.WriteString(s, dest);
		}

		Int32 i7 = value.job;// default(Int32)
		ProtoWriter.WriteFieldHeader(12, WireType.Variant, dest);// job
		ProtoWriter.WriteInt32(i7, dest);

		Int32 i8 = value.donate;// default(Int32)
		ProtoWriter.WriteFieldHeader(13, WireType.Variant, dest);// donate
		ProtoWriter.WriteInt32(i8, dest);

		Int32 i9 = value.member_money;// default(Int32)
		ProtoWriter.WriteFieldHeader(14, WireType.Variant, dest);// member_money
		ProtoWriter.WriteInt32(i9, dest);

		Int32 i10 = value.donate_num;// default(Int32)
		ProtoWriter.WriteFieldHeader(15, WireType.Variant, dest);// donate_num
		ProtoWriter.WriteInt32(i10, dest);

		Int32 i11 = value.mail_num;// default(Int32)
		// Unlike the other numeric fields, a zero mail_num is left off the wire. A reader then
		// skips case 16 and keeps its existing mail_num.
		if (i11 != 0)
		{
			ProtoWriter.WriteFieldHeader(16, WireType.Variant, dest);// mail_num
			ProtoWriter.WriteInt32(i11, dest);
		}

		// Extension data captured by Read goes after every known field.
		ProtoWriter.AppendExtensionData(value, dest);
	}

	/// <summary>
	/// Reads a Guild_Get_Info_response field by field. Each case assigns exactly one member, so a
	/// message missing a field leaves that member at its current value.
	/// </summary>
	private static PBMessage.Guild_Get_Info_response Read(PBMessage.Guild_Get_Info_response value, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
			switch (field)
			{
				case 1: // id
					if (value == null) ProtoReader.NoteObject(value = new PBMessage.Guild_Get_Info_response(), reader);
					// Field 1 is read as 64-bit to match WriteInt64 in the Write overload.
					value.id = reader.ReadInt64();
					break;
				case 2: // rank
					if (value == null) ProtoReader.NoteObject(value = new PBMessage.Guild_Get_Info_response(), reader);
					value.rank = reader.ReadInt32();
					break;
				case 3: // logo
					if (value == null) ProtoReader.NoteObject(value = new PBMessage.Guild_Get_Info_response(), reader);
					value.logo = reader.ReadInt32();
					break;
				case 4: // name
					string name = null;
					if (value == null) ProtoReader.NoteObject(value = new PBMessage.Guild_Get_Info_response(), reader);
					// Only a non-null result replaces name; the same guard is used for leader_name
					// and notice.
					name = reader.ReadString();
					if (name != null)
						value.name = name;
					break;
				case 5: // level
					if (value == null) ProtoReader.NoteObject(value = new PBMessage.Guild_Get_Info_response(), reader);
					value.level = reader.ReadInt32();
					break;
				case 6: // num
					if (value == null) ProtoReader.NoteObject(value = new PBMessage.Guild_Get_Info_response(), reader);
					value.num = reader.ReadInt32();
					break;
				case 7: // limit_lv
					if (value == null) ProtoReader.NoteObject(value = new PBMessage.Guild_Get_Info_response(), reader);
					value.limit_lv = reader.ReadInt32();
					break;
				case 8: // is_check
					if (value == null) ProtoReader.NoteObject(value = new PBMessage.Guild_Get_Info_response(), reader);
					value.is_check = reader.ReadInt32();
					break;
				case 9: // leader_name
					string leader_name = null;
					if (value == null) ProtoReader.NoteObject(value = new PBMessage.Guild_Get_Info_response(), reader);
					leader_name = reader.ReadString();
					if (leader_name != null)
						value.leader_name = leader_name;
					break;
				case 10: // money
					if (value == null) ProtoReader.NoteObject(value = new PBMessage.Guild_Get_Info_response(), reader);
					value.money = reader.ReadInt32();
					break;
				case 11: // notice
					string notice = null;
					if (value == null) ProtoReader.NoteObject(value = new PBMessage.Guild_Get_Info_response(), reader);
					notice = reader.ReadString();
					if (notice != null)
						value.notice = notice;
					break;
				case 12: // job
					if (value == null) ProtoReader.NoteObject(value = new PBMessage.Guild_Get_Info_response(), reader);
					value.job = reader.ReadInt32();
					break;
				case 13: // donate
					if (value == null) ProtoReader.NoteObject(value = new PBMessage.Guild_Get_Info_response(), reader);
					value.donate = reader.ReadInt32();
					break;
				case 14: // member_money
					if (value == null) ProtoReader.NoteObject(value = new PBMessage.Guild_Get_Info_response(), reader);
					value.member_money = reader.ReadInt32();
					break;
				case 15: // donate_num
					if (value == null) ProtoReader.NoteObject(value = new PBMessage.Guild_Get_Info_response(), reader);
					value.donate_num = reader.ReadInt32();
					break;
				case 16: // mail_num
					if (value == null) ProtoReader.NoteObject(value = new PBMessage.Guild_Get_Info_response(), reader);
					// mail_num is assigned only when field 16 is present, which Write emits only
					// for nonzero values.
					value.mail_num = reader.ReadInt32();
					break;
				default:
					if (value == null) ProtoReader.NoteObject(value = new PBMessage.Guild_Get_Info_response(), reader);
					// Any field number above 16 or otherwise unmatched is kept as extension data.
					reader.AppendExtensionData(value);
					break;
			}
		if (value == null) ProtoReader.NoteObject(value = new PBMessage.Guild_Get_Info_response(), reader);
		return value;
	}

	/// <summary>
	/// Writes the invite list as repeated field 1. Each element gets its own header, and a null or
	/// empty list writes nothing before the extension data.
	/// </summary>
	private static void Write(PBMessage.Guild_Get_Invite_List_response value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(PBMessage.Guild_Get_Invite_List_response))
		{
			ThrowUnexpectedSubtype(typeof(PBMessage.Guild_Get_Invite_List_response), value.GetType());
		}

		List<PBMessage.PBInviteInfo> info = value.info;// default(List<PBMessage.PBInviteInfo>)
		if (info != null)
		{
			foreach (PBMessage.PBInviteInfo itemTmp in info)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest); // info
				// StartSubItem begins a length-prefixed block and EndSubItem closes it, so the
				// element's bytes are framed as one field-1 entry.
				SubItemToken token = ProtoWriter.StartSubItem(itemTmp, dest);
				// Overload resolution on the element's static type picks the PBInviteInfo Write,
				// which runs its own exact-type check.
				Write(itemTmp, dest);
				ProtoWriter.EndSubItem(token, dest);// info
			}
		}

		ProtoWriter.AppendExtensionData(value, dest);
	}

	/// <summary>
	/// Reads repeated field 1 as PBInviteInfo sub-messages using the same consecutive-entry loop as
	/// the hopes response; anything else becomes extension data.
	/// </summary>
	private static PBMessage.Guild_Get_Invite_List_response Read(PBMessage.Guild_Get_Invite_List_response value, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
			switch (field)
			{
				case 1: // info
					if (value == null) ProtoReader.NoteObject(value = new PBMessage.Guild_Get_Invite_List_response(), reader);
					List<PBMessage.PBInviteInfo> info = value.info;
					if(info == null)
					{
						info = new List<PBMessage.PBInviteInfo>();
					}
					// Needed by TryReadFieldHeader below to stop at the first header with a
					// different number.
					field = reader.FieldNumber;
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(reader);
						PBMessage.PBInviteInfo item = Read((PBMessage.PBInviteInfo)null, reader);
						ProtoReader.EndSubItem(token, reader);
						info.Add(item);
					}while (reader.TryReadFieldHeader(field));
					break;
				default:
					if (value == null) ProtoReader.NoteObject(value = new PBMessage.Guild_Get_Invite_List_response(), reader);
					reader.AppendExtensionData(value);
					break;
			}
		if (value == null) ProtoReader.NoteObject(value = new PBMessage.Guild_Get_Invite_List_response(), reader);
		return value;
	}

	/// <summary>
	/// index is always written as field 1, including when it is 0.
	/// </summary>
	private static void Write(PBMessage.Guild_Get_List_request value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(PBMessage.Guild_Get_List_request))
		{
			ThrowUnexpectedSubtype(typeof(PBMessage.Guild_Get_List_request), value.GetType());
		}

		Int32 i = value.index;// default(Int32)
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);// index
		ProtoWriter.WriteInt32(i, dest);

		ProtoWriter.AppendExtensionData(value, dest);
	}

	/// <summary>
	/// An absent field 1 leaves index at the value already on the instance, or the default for a
	/// newly created one.
	/// </summary>
	private static PBMessage.Guild_Get_List_request Read(PBMessage.Guild_Get_List_request value, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
			switch (field)
			{
				case 1: // index
					if (value == null) ProtoReader.NoteObject(value = new PBMessage.Guild_Get_List_request(), reader);
					value.index = reader.ReadInt32();
					break;
				default:
					if (value == null) ProtoReader.NoteObject(value = new PBMessage.Guild_Get_List_request(), reader);
					reader.AppendExtensionData(value);
					break;
			}
		if (value == null) ProtoReader.NoteObject(value = new PBMessage.Guild_Get_List_request(), reader);
		return value;
	}

	/// <summary>
	/// Writes each PBGuildSimpleInfo as a length-delimited field-1 entry, in list order.
	/// </summary>
	private static void Write(PBMessage.Guild_Get_List_response value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(PBMessage.Guild_Get_List_response))
		{
			ThrowUnexpectedSubtype(typeof(PBMessage.Guild_Get_List_response), value.GetType());
		}

		List<PBMessage.PBGuildSimpleInfo> info = value.info;// default(List<PBMessage.PBGuildSimpleInfo>)
		if (info != null)
		{
			foreach (PBMessage.PBGuildSimpleInfo itemTmp in info)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest); // info
				SubItemToken token = ProtoWriter.StartSubItem(itemTmp, dest);
				Write(itemTmp, dest);
				ProtoWriter.EndSubItem(token, dest);// info
			}
		}

		ProtoWriter.AppendExtensionData(value, dest);
	}

	/// <summary>
	/// Elements are added in wire order, so list order matches the order in which Write emitted
	/// them.
	/// </summary>
	private static PBMessage.Guild_Get_List_response Read(PBMessage.Guild_Get_List_response value, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
			switch (field)
			{
				case 1: // info
					if (value == null) ProtoReader.NoteObject(value = new PBMessage.Guild_Get_List_response(), reader);
					List<PBMessage.PBGuildSimpleInfo> info = value.info;
					if(info == null)
					{
						info = new List<PBMessage.PBGuildSimpleInfo>();
					}
					field = reader.FieldNumber;
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(reader);
						PBMessage.PBGuildSimpleInfo item = Read((PBMessage.PBGuildSimpleInfo)null, reader);
						ProtoReader.EndSubItem(token, reader);
						info.Add(item);
					}while (reader.TryReadFieldHeader(field));
					break;
				default:
					if (value == null) ProtoReader.NoteObject(value = new PBMessage.Guild_Get_List_response(), reader);
					reader.AppendExtensionData(value);
					break;
			}
		if (value == null) ProtoReader.NoteObject(value = new PBMessage.Guild_Get_List_response(), reader);
		return value;
	}

	/// <summary>
	/// Writes each log entry as field 1 through the PBGuildLog Write overload.
	/// </summary>
	private static void Write(PBMessage.Guild_Get_Logs_response value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(PBMessage.Guild_Get_Logs_response))
		{
			ThrowUnexpectedSubtype(typeof(PBMessage.Guild_Get_Logs_response), value.GetType());
		}

		List<PBMessage.PBGuildLog> logs = value.logs;// default(List<PBMessage.PBGuildLog>)
		if (logs != null)
		{
			foreach (PBMessage.PBGuildLog itemTmp in logs)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest); // logs
				SubItemToken token = ProtoWriter.StartSubItem(itemTmp, dest);
				Write(itemTmp, dest);
				ProtoWriter.EndSubItem(token, dest);// logs
			}
		}

		ProtoWriter.AppendExtensionData(value, dest);
	}

	/// <summary>
	/// Same repeated-field pattern as the other list responses, with logs as field 1.
	/// </summary>
	private static PBMessage.Guild_Get_Logs_response Read(PBMessage.Guild_Get_Logs_response value, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
			switch (field)
			{
				case 1: // logs
					if (value == null) ProtoReader.NoteObject(value = new PBMessage.Guild_Get_Logs_response(), reader);
					List<PBMessage.PBGuildLog> logs = value.logs;
					if(logs == null)
					{
						logs = new List<PBMessage.PBGuildLog>();
					}
					field = reader.FieldNumber;
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(reader);
						PBMessage.PBGuildLog item = Read((PBMessage.PBGuildLog)null, reader);
						ProtoReader.EndSubItem(token, reader);
						logs.Add(item);
					}while (reader.TryReadFieldHeader(field));
					break;
				default:
					if (value == null) ProtoReader.NoteObject(value = new PBMessage.Guild_Get_Logs_response(), reader);
					reader.AppendExtensionData(value);
					break;
			}
		if (value == null) ProtoReader.NoteObject(value = new PBMessage.Guild_Get_Logs_response(), reader);
		return value;
	}

	/// <summary>
	/// Writes member entries as repeated field 1 using the PBGuildMemeberInfo overload.
	/// </summary>
	private static void Write(PBMessage.Guild_Get_Member_List_response value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(PBMessage.Guild_Get_Member_List_response))
		{
			ThrowUnexpectedSubtype(typeof(PBMessage.Guild_Get_Member_List_response), value.GetType());
		}

		List<PBMessage.PBGuildMemeberInfo> info = value.info;// default(List<PBMessage.PBGuildMemeberInfo>)
		if (info != null)
		{
			foreach (PBMessage.PBGuildMemeberInfo itemTmp in info)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest); // info
				SubItemToken token = ProtoWriter.StartSubItem(itemTmp, dest);
				Write(itemTmp, dest);
				ProtoWriter.EndSubItem(token, dest);// info
			}
		}

		ProtoWriter.AppendExtensionData(value, dest);
	}

	/// <summary>
	/// Reads repeated PBGuildMemeberInfo entries from field 1; other numbers are kept as extension
	/// data.
	/// </summary>
	private static PBMessage.Guild_Get_Member_List_response Read(PBMessage.Guild_Get_Member_List_response value, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
			switch (field)
			{
				case 1: // info
					if (value == null) ProtoReader.NoteObject(value = new PBMessage.Guild_Get_Member_List_response(), reader);
					List<PBMessage.PBGuildMemeberInfo> info = value.info;
					if(info == null)
					{
						info = new List<PBMessage.PBGuildMemeberInfo>();
					}
					field = reader.FieldNumber;
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(reader);
						PBMessage.PBGuildMemeberInfo item = Read((PBMessage.PBGuildMemeberInfo)null, reader);
						ProtoReader.EndSubItem(token, reader);
						info.Add(item);
					}while (reader.TryReadFieldHeader(field));
					break;
				default:
					if (value == null) ProtoReader.NoteObject(value = new PBMessage.Guild_Get_Member_List_response(), reader);
					reader.AppendExtensionData(value);
					break;
			}
		if (value == null) ProtoReader.NoteObject(value = new PBMessage.Guild_Get_Member_List_response(), reader);
		return value;
	}

	/// <summary>
	/// Writes the missions list first as repeated field 1, then the three counters as fields 2 to
	/// 4, which are always present even when zero.
	/// </summary>
	private static void Write(PBMessage.Guild_Get_Missions_response value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(PBMessage.Guild_Get_Missions_response))
		{
			ThrowUnexpectedSubtype(typeof(PBMessage.Guild_Get_Missions_response), value.GetType());
		}

		List<PBMessage.PBIntParams> missions = value.missions;// default(List<PBMessage.PBIntParams>)
		if (missions != null)
		{
			foreach (PBMessage.PBIntParams itemTmp in missions)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest); // missions
				SubItemToken token = ProtoWriter.StartSubItem(itemTmp, dest);
				// Each PBIntParams element is written by its own overload inside its
				// length-prefixed block.
				Write(itemTmp, dest);
				ProtoWriter.EndSubItem(token, dest);// missions
			}
		}

		Int32 i = value.normal_mission_num;// default(Int32)
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);// normal_mission_num
		ProtoWriter.WriteInt32(i, dest);

		Int32 i1 = value.pick_mission_num;// default(Int32)
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);// pick_mission_num
		ProtoWriter.WriteInt32(i1, dest);

		Int32 i2 = value.reward;// default(Int32)
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);// reward
		ProtoWriter.WriteInt32(i2, dest);

		ProtoWriter.AppendExtensionData(value, dest);
	}

	/// <summary>
	/// Handles one repeated field and three scalar fields; the scalars can arrive before, after or
	/// between mission entries.
	/// </summary>
	private static PBMessage.Guild_Get_Missions_response Read(PBMessage.Guild_Get_Missions_response value, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
			switch (field)
			{
				case 1: // missions
					if (value == null) ProtoReader.NoteObject(value = new PBMessage.Guild_Get_Missions_response(), reader);
					List<PBMessage.PBIntParams> missions = value.missions;
					if(missions == null)
					{
						missions = new List<PBMessage.PBIntParams>();
					}
					// Consecutive mission entries are read in one pass; a scalar header in between
					// ends the inner loop and is dispatched by the switch.
					field = reader.FieldNumber;
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(reader);
						PBMessage.PBIntParams item = Read((PBMessage.PBIntParams)null, reader);
						ProtoReader.EndSubItem(token, reader);
						missions.Add(item);
					}while (reader.TryReadFieldHeader(field));
					break;
				case 2: // normal_mission_num
					if (value == null) ProtoReader.NoteObject(value = new PBMessage.Guild_Get_Missions_response(), reader);
					value.normal_mission_num = reader.ReadInt32();
					break;
				case 3: // pick_mission_num
					if (value == null) ProtoReader.NoteObject(value = new PBMessage.Guild_Get_Missions_response(), reader);
					value.pick_mission_num = reader.ReadInt32();
					break;
				case 4: // reward
					if (value == null) ProtoReader.NoteObject(value = new PBMessage.Guild_Get_Missions_response(), reader);
					// As with every scalar case here, a repeated reward field leaves the last
					// value.
					value.reward = reader.ReadInt32();
					break;
				default:
					if (value == null) ProtoReader.NoteObject(value = new PBMessage.Guild_Get_Missions_response(), reader);
					reader.AppendExtensionData(value);
					break;
			}
		if (value == null) ProtoReader.NoteObject(value = new PBMessage.Guild_Get_Missions_response(), reader);
		return value;
	}

	/// <summary>
	/// type is always written as field 1, including when it is 0.
	/// </summary>
	private static void Write(PBMessage.Guild_Get_Rank_request value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(PBMessage.Guild_Get_Rank_request))
		{
			ThrowUnexpectedSubtype(typeof(PBMessage.Guild_Get_Rank_request), value.GetType());
		}

		Int32 i = value.type;// default(Int32)
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);// type
		ProtoWriter.WriteInt32(i, dest);

		ProtoWriter.AppendExtensionData(value, dest);
	}

	/// <summary>
	/// Reads the single type field; the instance is still created when the message is empty.
	/// </summary>
	private static PBMessage.Guild_Get_Rank_request Read(PBMessage.Guild_Get_Rank_request value, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
			switch (field)
			{
				case 1: // type
					if (value == null) ProtoReader.NoteObject(value = new PBMessage.Guild_Get_Rank_request(), reader);
					value.type = reader.ReadInt32();
					break;
				default:
					if (value == null) ProtoReader.NoteObject(value = new PBMessage.Guild_Get_Rank_request(), reader);
					reader.AppendExtensionData(value);
					break;
			}
		if (value == null) ProtoReader.NoteObject(value = new PBMessage.Guild_Get_Rank_request(), reader);
		return value;
	}
}
