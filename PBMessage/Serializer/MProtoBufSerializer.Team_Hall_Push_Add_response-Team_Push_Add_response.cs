/*
 * Converts a set of team-related request, response and push messages to and from the protobuf wire
 * format, using protobuf-net's ProtoWriter and ProtoReader. Each message type has a Write overload
 * and a Read overload, picked by the static argument type. Writers emit the known fields in
 * ascending field number, then replay any stored unknown fields. Readers loop over field headers,
 * create the instance only when one is needed, and keep unrecognised fields as extension data so a
 * later Write can send them back out. Nested messages go through StartSubItem/EndSubItem pairs
 * around a call to the matching overload.
 */
using System;
using ProtoBuf;
using ProtoBuf.Serializers;
using ProtoBuf.Meta;
using PBMessage;

public sealed partial class MProtoBufSerializer : TypeModel
{
	/// <summary>
	/// Decodes the message's single field 1 as a nested PBMember. If the caller passes an existing
	/// instance, the decoded fields are applied to it; otherwise one is created.
	/// </summary>
	private static Team_Hall_Push_Add_response Read(Team_Hall_Push_Add_response instance, ProtoReader source)
	{
		int number;
		// ReadFieldHeader returns 0 at the end of the current message or sub-item, so the loop
		// stops at the right boundary even when this call is nested inside another message.
		while ((number = source.ReadFieldHeader()) > 0)
		{
			switch (number)
			{
				case 1:
				// The instance is created lazily at the first field, and NoteObject registers the
				// new object with the reader straight after construction.
				if (instance == null)
				{
					ProtoReader.NoteObject((object)(instance = new Team_Hall_Push_Add_response()), source);
				}
				// The current child, which may be null, is handed to the nested Read overload so
				// that it can fill an existing object instead of always building a new one.
				PBMember member = instance.member;
				// StartSubItem reads the length prefix and limits the reader to it. The EndSubItem
				// call two lines down must use the same token, or the outer loop would resume at
				// the wrong position.
				SubItemToken token = ProtoReader.StartSubItem(source);
				PBMember obj = Read(member, source);
				ProtoReader.EndSubItem(token, source);
				PBMember pBMember = obj;
				// A null result leaves the field as it was.
				if (pBMember != null)
				{
					instance.member = pBMember;
				}
				break;
				// Any field number other than 1 is stored on the instance as extension data rather
				// than dropped.
				default:
				if (instance == null)
				{
					ProtoReader.NoteObject((object)(instance = new Team_Hall_Push_Add_response()), source);
				}
				source.AppendExtensionData((IExtensible)(object)instance);
				break;
			}
		}
		// An empty message (no fields before the end) still yields a registered,
		// default-constructed instance, so callers never receive null.
		if (instance == null)
		{
			ProtoReader.NoteObject((object)(instance = new Team_Hall_Push_Add_response()), source);
		}
		return instance;
	}

	/// <summary>
	/// Encodes id as field 1. The exact-type check rejects subclasses, and because it calls GetType
	/// the instance must not be null.
	/// </summary>
	private static void Write(Team_Hall_Push_Change_Leader_response instance, ProtoWriter dest)
	{
		if (((object)instance).GetType() != typeof(Team_Hall_Push_Change_Leader_response))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Team_Hall_Push_Change_Leader_response), ((object)instance).GetType());
		}
		// The value is always written, even when it is 0. Field 1 with varint wire type gives the
		// header byte (1 << 3) | 0 = 8, followed by the varint of id.
		long num = instance.id;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt64(num, dest);
		// Unknown fields kept by an earlier Read are appended after the known ones, so they
		// survive a read-then-write round trip.
		ProtoWriter.AppendExtensionData((IExtensible)(object)instance, dest);
	}

	/// <summary>
	/// Decodes field 1 as a 64-bit varint into id. If field 1 appears more than once, each
	/// occurrence overwrites the previous value, so the last one wins.
	/// </summary>
	private static Team_Hall_Push_Change_Leader_response Read(Team_Hall_Push_Change_Leader_response instance, ProtoReader source)
	{
		int number;
		while ((number = source.ReadFieldHeader()) > 0)
		{
			switch (number)
			{
				case 1:
				if (instance == null)
				{
					ProtoReader.NoteObject((object)(instance = new Team_Hall_Push_Change_Leader_response()), source);
				}
				long num = source.ReadInt64();
				instance.id = num;
				break;
				default:
				if (instance == null)
				{
					ProtoReader.NoteObject((object)(instance = new Team_Hall_Push_Change_Leader_response()), source);
				}
				source.AppendExtensionData((IExtensible)(object)instance);
				break;
			}
		}
		if (instance == null)
		{
			ProtoReader.NoteObject((object)(instance = new Team_Hall_Push_Change_Leader_response()), source);
		}
		return instance;
	}

	/// <summary>
	/// Same layout as the leader-change writer: id as field 1, always written, then the extension
	/// data.
	/// </summary>
	private static void Write(Team_Hall_Push_Del_response instance, ProtoWriter dest)
	{
		if (((object)instance).GetType() != typeof(Team_Hall_Push_Del_response))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Team_Hall_Push_Del_response), ((object)instance).GetType());
		}
		long num = instance.id;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt64(num, dest);
		ProtoWriter.AppendExtensionData((IExtensible)(object)instance, dest);
	}

	/// <summary>
	/// Reads id from field 1 and keeps other fields as extension data. When the stream is empty it
	/// returns a fresh instance whose id is left at its default.
	/// </summary>
	private static Team_Hall_Push_Del_response Read(Team_Hall_Push_Del_response instance, ProtoReader source)
	{
		int number;
		while ((number = source.ReadFieldHeader()) > 0)
		{
			switch (number)
			{
				case 1:
				if (instance == null)
				{
					ProtoReader.NoteObject((object)(instance = new Team_Hall_Push_Del_response()), source);
				}
				long num = source.ReadInt64();
				instance.id = num;
				break;
				default:
				if (instance == null)
				{
					ProtoReader.NoteObject((object)(instance = new Team_Hall_Push_Del_response()), source);
				}
				source.AppendExtensionData((IExtensible)(object)instance);
				break;
			}
		}
		if (instance == null)
		{
			ProtoReader.NoteObject((object)(instance = new Team_Hall_Push_Del_response()), source);
		}
		return instance;
	}

	/// <summary>
	/// Writes invite as a length-delimited field 1 only when it is set. A null invite produces no
	/// bytes for that field at all.
	/// </summary>
	private static void Write(Team_Hall_Push_Invite_response instance, ProtoWriter dest)
	{
		if (((object)instance).GetType() != typeof(Team_Hall_Push_Invite_response))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Team_Hall_Push_Invite_response), ((object)instance).GetType());
		}
		PBTeamInvite invite = instance.invite;
		if (invite != null)
		{
			// Wire type String means length-prefixed, so the header byte is (1 << 3) | 2 = 10.
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			// StartSubItem reserves space for the nested length, and EndSubItem fills it in once
			// the nested Write has finished. The calls must stay paired and in this order.
			SubItemToken val = ProtoWriter.StartSubItem((object)invite, dest);
			Write(invite, dest);
			ProtoWriter.EndSubItem(val, dest);
		}
		ProtoWriter.AppendExtensionData((IExtensible)(object)instance, dest);
	}

	/// <summary>
	/// Reads field 1 through a sub-item into the existing invite (if any), assigns a non-null
	/// result, and treats every other field as extension data.
	/// </summary>
	private static Team_Hall_Push_Invite_response Read(Team_Hall_Push_Invite_response instance, ProtoReader source)
	{
		int number;
		while ((number = source.ReadFieldHeader()) > 0)
		{
			switch (number)
			{
				case 1:
				if (instance == null)
				{
					ProtoReader.NoteObject((object)(instance = new Team_Hall_Push_Invite_response()), source);
				}
				PBTeamInvite invite = instance.invite;
				SubItemToken token = ProtoReader.StartSubItem(source);
				PBTeamInvite obj = Read(invite, source);
				ProtoReader.EndSubItem(token, source);
				PBTeamInvite pBTeamInvite = obj;
				if (pBTeamInvite != null)
				{
					instance.invite = pBTeamInvite;
				}
				break;
				default:
				if (instance == null)
				{
					ProtoReader.NoteObject((object)(instance = new Team_Hall_Push_Invite_response()), source);
				}
				source.AppendExtensionData((IExtensible)(object)instance);
				break;
			}
		}
		if (instance == null)
		{
			ProtoReader.NoteObject((object)(instance = new Team_Hall_Push_Invite_response()), source);
		}
		return instance;
	}

	/// <summary>
	/// Writes type as int32 field 1. Under standard protobuf varint encoding a negative value takes
	/// ten bytes, for example -1 becomes ten bytes instead of one.
	/// </summary>
	private static void Write(Team_Hall_Quick_request instance, ProtoWriter dest)
	{
		if (((object)instance).GetType() != typeof(Team_Hall_Quick_request))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Team_Hall_Quick_request), ((object)instance).GetType());
		}
		int num = instance.type;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num, dest);
		ProtoWriter.AppendExtensionData((IExtensible)(object)instance, dest);
	}

	/// <summary>
	/// Reads field 1 into type with ReadInt32. Repeated occurrences overwrite, and unrecognised
	/// fields go into extension data.
	/// </summary>
	private static Team_Hall_Quick_request Read(Team_Hall_Quick_request instance, ProtoReader source)
	{
		int number;
		while ((number = source.ReadFieldHeader()) > 0)
		{
			switch (number)
			{
				case 1:
				if (instance == null)
				{
					ProtoReader.NoteObject((object)(instance = new Team_Hall_Quick_request()), source);
				}
				int num = source.ReadInt32();
				instance.type = num;
				break;
				default:
				if (instance == null)
				{
					ProtoReader.NoteObject((object)(instance = new Team_Hall_Quick_request()), source);
				}
				source.AppendExtensionData((IExtensible)(object)instance);
				break;
			}
		}
		if (instance == null)
		{
			ProtoReader.NoteObject((object)(instance = new Team_Hall_Quick_request()), source);
		}
		return instance;
	}

	/// <summary>
	/// Emits team as nested field 1 only when it is non-null, then the extension data.
	/// </summary>
	private static void Write(Team_Hall_Quick_response instance, ProtoWriter dest)
	{
		if (((object)instance).GetType() != typeof(Team_Hall_Quick_response))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Team_Hall_Quick_response), ((object)instance).GetType());
		}
		PBTeam team = instance.team;
		if (team != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			SubItemToken val = ProtoWriter.StartSubItem((object)team, dest);
			Write(team, dest);
			ProtoWriter.EndSubItem(val, dest);
		}
		ProtoWriter.AppendExtensionData((IExtensible)(object)instance, dest);
	}

	/// <summary>
	/// Decodes field 1 into team through a bounded sub-item. The nested overload receives the
	/// current team so that it can reuse it.
	/// </summary>
	private static Team_Hall_Quick_response Read(Team_Hall_Quick_response instance, ProtoReader source)
	{
		int number;
		while ((number = source.ReadFieldHeader()) > 0)
		{
			switch (number)
			{
				case 1:
				if (instance == null)
				{
					ProtoReader.NoteObject((object)(instance = new Team_Hall_Quick_response()), source);
				}
				// Because the existing team is passed in, reading into a pre-populated response
				// updates its team object instead of replacing it outright.
				PBTeam team = instance.team;
				SubItemToken token = ProtoReader.StartSubItem(source);
				PBTeam obj = Read(team, source);
				ProtoReader.EndSubItem(token, source);
				PBTeam pBTeam = obj;
				if (pBTeam != null)
				{
					instance.team = pBTeam;
				}
				break;
				default:
				if (instance == null)
				{
					ProtoReader.NoteObject((object)(instance = new Team_Hall_Quick_response()), source);
				}
				source.AppendExtensionData((IExtensible)(object)instance);
				break;
			}
		}
		if (instance == null)
		{
			ProtoReader.NoteObject((object)(instance = new Team_Hall_Quick_response()), source);
		}
		return instance;
	}

	/// <summary>
	/// Writes otherId (int64) as field 1, then type (int32) as field 2, both unconditionally. For
	/// otherId = 5 and type = 1 the bytes are 8, 5, 16, 1.
	/// </summary>
	private static void Write(Team_Handle_Apply_request instance, ProtoWriter dest)
	{
		if (((object)instance).GetType() != typeof(Team_Handle_Apply_request))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Team_Handle_Apply_request), ((object)instance).GetType());
		}
		long num = instance.otherId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt64(num, dest);
		int num2 = instance.type;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num2, dest);
		ProtoWriter.AppendExtensionData((IExtensible)(object)instance, dest);
	}

	/// <summary>
	/// Field order in the stream does not matter here: each header is dispatched by number, so
	/// field 2 before field 1 decodes the same way.
	/// </summary>
	private static Team_Handle_Apply_request Read(Team_Handle_Apply_request instance, ProtoReader source)
	{
		int number;
		while ((number = source.ReadFieldHeader()) > 0)
		{
			switch (number)
			{
				case 1:
				if (instance == null)
				{
					ProtoReader.NoteObject((object)(instance = new Team_Handle_Apply_request()), source);
				}
				long num = source.ReadInt64();
				instance.otherId = num;
				break;
				case 2:
				if (instance == null)
				{
					ProtoReader.NoteObject((object)(instance = new Team_Handle_Apply_request()), source);
				}
				int num2 = source.ReadInt32();
				instance.type = num2;
				break;
				default:
				if (instance == null)
				{
					ProtoReader.NoteObject((object)(instance = new Team_Handle_Apply_request()), source);
				}
				source.AppendExtensionData((IExtensible)(object)instance);
				break;
			}
		}
		if (instance == null)
		{
			ProtoReader.NoteObject((object)(instance = new Team_Handle_Apply_request()), source);
		}
		return instance;
	}

	/// <summary>
	/// Writes teamId and type as int32 fields 1 and 2. Both are always present on the wire, even
	/// when they are zero.
	/// </summary>
	private static void Write(Team_Handle_Invite_request instance, ProtoWriter dest)
	{
		if (((object)instance).GetType() != typeof(Team_Handle_Invite_request))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Team_Handle_Invite_request), ((object)instance).GetType());
		}
		int num = instance.teamId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num, dest);
		int num2 = instance.type;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num2, dest);
		ProtoWriter.AppendExtensionData((IExtensible)(object)instance, dest);
	}

	/// <summary>
	/// Case 1 fills teamId and case 2 fills type, matching the numbers used by the writer above.
	/// Any other number becomes extension data.
	/// </summary>
	private static Team_Handle_Invite_request Read(Team_Handle_Invite_request instance, ProtoReader source)
	{
		int number;
		while ((number = source.ReadFieldHeader()) > 0)
		{
			switch (number)
			{
				case 1:
				if (instance == null)
				{
					ProtoReader.NoteObject((object)(instance = new Team_Handle_Invite_request()), source);
				}
				int num2 = source.ReadInt32();
				instance.teamId = num2;
				break;
				case 2:
				if (instance == null)
				{
					ProtoReader.NoteObject((object)(instance = new Team_Handle_Invite_request()), source);
				}
				int num = source.ReadInt32();
				instance.type = num;
				break;
				default:
				if (instance == null)
				{
					ProtoReader.NoteObject((object)(instance = new Team_Handle_Invite_request()), source);
				}
				source.AppendExtensionData((IExtensible)(object)instance);
				break;
			}
		}
		if (instance == null)
		{
			ProtoReader.NoteObject((object)(instance = new Team_Handle_Invite_request()), source);
		}
		return instance;
	}

	/// <summary>
	/// Writes teamInfo as length-delimited field 1 when it is set. Otherwise only the extension
	/// data is written.
	/// </summary>
	private static void Write(Team_Handle_Invite_response instance, ProtoWriter dest)
	{
		if (((object)instance).GetType() != typeof(Team_Handle_Invite_response))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Team_Handle_Invite_response), ((object)instance).GetType());
		}
		PBTeam teamInfo = instance.teamInfo;
		if (teamInfo != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			SubItemToken val = ProtoWriter.StartSubItem((object)teamInfo, dest);
			Write(teamInfo, dest);
			ProtoWriter.EndSubItem(val, dest);
		}
		ProtoWriter.AppendExtensionData((IExtensible)(object)instance, dest);
	}

	/// <summary>
	/// Reads the nested teamInfo through a sub-item. A null result from the nested read leaves
	/// teamInfo as it was.
	/// </summary>
	private static Team_Handle_Invite_response Read(Team_Handle_Invite_response instance, ProtoReader source)
	{
		int number;
		while ((number = source.ReadFieldHeader()) > 0)
		{
			switch (number)
			{
				case 1:
				if (instance == null)
				{
					ProtoReader.NoteObject((object)(instance = new Team_Handle_Invite_response()), source);
				}
				PBTeam teamInfo = instance.teamInfo;
				SubItemToken token = ProtoReader.StartSubItem(source);
				PBTeam obj = Read(teamInfo, source);
				ProtoReader.EndSubItem(token, source);
				PBTeam pBTeam = obj;
				if (pBTeam != null)
				{
					instance.teamInfo = pBTeam;
				}
				break;
				default:
				if (instance == null)
				{
					ProtoReader.NoteObject((object)(instance = new Team_Handle_Invite_response()), source);
				}
				source.AppendExtensionData((IExtensible)(object)instance);
				break;
			}
		}
		if (instance == null)
		{
			ProtoReader.NoteObject((object)(instance = new Team_Handle_Invite_response()), source);
		}
		return instance;
	}

	/// <summary>
	/// The field order differs from the other request writers: type is field 1 (int32) and id is
	/// field 2 (int64). The reader below has to use the same numbering.
	/// </summary>
	private static void Write(Team_Handle_Leader_Apply_request instance, ProtoWriter dest)
	{
		if (((object)instance).GetType() != typeof(Team_Handle_Leader_Apply_request))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Team_Handle_Leader_Apply_request), ((object)instance).GetType());
		}
		int num = instance.type;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num, dest);
		long num2 = instance.id;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt64(num2, dest);
		ProtoWriter.AppendExtensionData((IExtensible)(object)instance, dest);
	}

	/// <summary>
	/// Mirrors the writer's numbering: field 1 goes to type through ReadInt32 and field 2 goes to
	/// id through ReadInt64.
	/// </summary>
	private static Team_Handle_Leader_Apply_request Read(Team_Handle_Leader_Apply_request instance, ProtoReader source)
	{
		int number;
		while ((number = source.ReadFieldHeader()) > 0)
		{
			switch (number)
			{
				case 1:
				if (instance == null)
				{
					ProtoReader.NoteObject((object)(instance = new Team_Handle_Leader_Apply_request()), source);
				}
				int num = source.ReadInt32();
				instance.type = num;
				break;
				case 2:
				if (instance == null)
				{
					ProtoReader.NoteObject((object)(instance = new Team_Handle_Leader_Apply_request()), source);
				}
				long num2 = source.ReadInt64();
				instance.id = num2;
				break;
				default:
				if (instance == null)
				{
					ProtoReader.NoteObject((object)(instance = new Team_Handle_Leader_Apply_request()), source);
				}
				source.AppendExtensionData((IExtensible)(object)instance);
				break;
			}
		}
		if (instance == null)
		{
			ProtoReader.NoteObject((object)(instance = new Team_Handle_Leader_Apply_request()), source);
		}
		return instance;
	}

	/// <summary>
	/// Writes otherId as int64 field 1 and inviteType as int32 field 2, then the extension data.
	/// </summary>
	private static void Write(Team_Invite_request instance, ProtoWriter dest)
	{
		if (((object)instance).GetType() != typeof(Team_Invite_request))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Team_Invite_request), ((object)instance).GetType());
		}
		long num = instance.otherId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt64(num, dest);
		int num2 = instance.inviteType;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num2, dest);
		ProtoWriter.AppendExtensionData((IExtensible)(object)instance, dest);
	}

	/// <summary>
	/// Decodes otherId and inviteType by field number. A message without field 2 leaves inviteType
	/// at whatever the instance already held.
	/// </summary>
	private static Team_Invite_request Read(Team_Invite_request instance, ProtoReader source)
	{
		int number;
		while ((number = source.ReadFieldHeader()) > 0)
		{
			switch (number)
			{
				case 1:
				if (instance == null)
				{
					ProtoReader.NoteObject((object)(instance = new Team_Invite_request()), source);
				}
				long num = source.ReadInt64();
				instance.otherId = num;
				break;
				case 2:
				if (instance == null)
				{
					ProtoReader.NoteObject((object)(instance = new Team_Invite_request()), source);
				}
				int num2 = source.ReadInt32();
				instance.inviteType = num2;
				break;
				default:
				if (instance == null)
				{
					ProtoReader.NoteObject((object)(instance = new Team_Invite_request()), source);
				}
				source.AppendExtensionData((IExtensible)(object)instance);
				break;
			}
		}
		if (instance == null)
		{
			ProtoReader.NoteObject((object)(instance = new Team_Invite_request()), source);
		}
		return instance;
	}

	/// <summary>
	/// Single-field writer: action as int32 field 1, always emitted, so an action of 0 still costs
	/// two bytes (8, 0).
	/// </summary>
	private static void Write(Team_Leader_Follow_request instance, ProtoWriter dest)
	{
		if (((object)instance).GetType() != typeof(Team_Leader_Follow_request))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Team_Leader_Follow_request), ((object)instance).GetType());
		}
		int num = instance.action;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num, dest);
		ProtoWriter.AppendExtensionData((IExtensible)(object)instance, dest);
	}

	/// <summary>
	/// Reads action from field 1. The instance is created on the first header of any kind, or after
	/// the loop if the message has no fields.
	/// </summary>
	private static Team_Leader_Follow_request Read(Team_Leader_Follow_request instance, ProtoReader source)
	{
		int number;
		while ((number = source.ReadFieldHeader()) > 0)
		{
			switch (number)
			{
				case 1:
				if (instance == null)
				{
					ProtoReader.NoteObject((object)(instance = new Team_Leader_Follow_request()), source);
				}
				int num = source.ReadInt32();
				instance.action = num;
				break;
				default:
				if (instance == null)
				{
					ProtoReader.NoteObject((object)(instance = new Team_Leader_Follow_request()), source);
				}
				source.AppendExtensionData((IExtensible)(object)instance);
				break;
			}
		}
		if (instance == null)
		{
			ProtoReader.NoteObject((object)(instance = new Team_Leader_Follow_request()), source);
		}
		return instance;
	}

	/// <summary>
	/// Writes role_id as int64 field 1, followed by the preserved extension data.
	/// </summary>
	private static void Write(Team_Like_request instance, ProtoWriter dest)
	{
		if (((object)instance).GetType() != typeof(Team_Like_request))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Team_Like_request), ((object)instance).GetType());
		}
		long num = instance.role_id;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt64(num, dest);
		ProtoWriter.AppendExtensionData((IExtensible)(object)instance, dest);
	}

	/// <summary>
	/// Reads role_id from field 1 with ReadInt64 and keeps every other field as extension data.
	/// </summary>
	private static Team_Like_request Read(Team_Like_request instance, ProtoReader source)
	{
		int number;
		while ((number = source.ReadFieldHeader()) > 0)
		{
			switch (number)
			{
				case 1:
				if (instance == null)
				{
					ProtoReader.NoteObject((object)(instance = new Team_Like_request()), source);
				}
				long num = source.ReadInt64();
				instance.role_id = num;
				break;
				default:
				if (instance == null)
				{
					ProtoReader.NoteObject((object)(instance = new Team_Like_request()), source);
				}
				source.AppendExtensionData((IExtensible)(object)instance);
				break;
			}
		}
		if (instance == null)
		{
			ProtoReader.NoteObject((object)(instance = new Team_Like_request()), source);
		}
		return instance;
	}

	/// <summary>
	/// Same shape as the leader follow writer: action is int32 field 1.
	/// </summary>
	private static void Write(Team_Member_Follow_request instance, ProtoWriter dest)
	{
		if (((object)instance).GetType() != typeof(Team_Member_Follow_request))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Team_Member_Follow_request), ((object)instance).GetType());
		}
		int num = instance.action;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num, dest);
		ProtoWriter.AppendExtensionData((IExtensible)(object)instance, dest);
	}

	/// <summary>
	/// Reads action from field 1. When a non-null instance is passed in, fields missing from the
	/// stream keep their current values.
	/// </summary>
	private static Team_Member_Follow_request Read(Team_Member_Follow_request instance, ProtoReader source)
	{
		int number;
		while ((number = source.ReadFieldHeader()) > 0)
		{
			switch (number)
			{
				case 1:
				if (instance == null)
				{
					ProtoReader.NoteObject((object)(instance = new Team_Member_Follow_request()), source);
				}
				int num = source.ReadInt32();
				instance.action = num;
				break;
				default:
				if (instance == null)
				{
					ProtoReader.NoteObject((object)(instance = new Team_Member_Follow_request()), source);
				}
				source.AppendExtensionData((IExtensible)(object)instance);
				break;
			}
		}
		if (instance == null)
		{
			ProtoReader.NoteObject((object)(instance = new Team_Member_Follow_request()), source);
		}
		return instance;
	}

	/// <summary>
	/// Writes member as nested field 1 only when it is non-null. The sub-item token brackets the
	/// nested Write so that its length prefix is correct.
	/// </summary>
	private static void Write(Team_Push_Add_response instance, ProtoWriter dest)
	{
		if (((object)instance).GetType() != typeof(Team_Push_Add_response))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Team_Push_Add_response), ((object)instance).GetType());
		}
		PBMember member = instance.member;
		if (member != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			SubItemToken val = ProtoWriter.StartSubItem((object)member, dest);
			Write(member, dest);
			ProtoWriter.EndSubItem(val, dest);
		}
		ProtoWriter.AppendExtensionData((IExtensible)(object)instance, dest);
	}

	/// <summary>
	/// Decodes field 1 as a nested PBMember in the same way as the hall add-push reader. Unknown
	/// fields are kept as extension data.
	/// </summary>
	private static Team_Push_Add_response Read(Team_Push_Add_response instance, ProtoReader source)
	{
		int number;
		while ((number = source.ReadFieldHeader()) > 0)
		{
			switch (number)
			{
				case 1:
				{
					if (instance == null)
					{
						ProtoReader.NoteObject((object)(instance = new Team_Push_Add_response()), source);
					}
					PBMember member = instance.member;
					SubItemToken token = ProtoReader.StartSubItem(source);
					PBMember obj = Read(member, source);
					ProtoReader.EndSubItem(token, source);
					// Only a non-null result replaces member.
					PBMember result = obj;
					if (result != null)
					{
						instance.member = result;
					}
					break;
				}
				default:
				{
					if (instance == null)
					{
						ProtoReader.NoteObject((object)(instance = new Team_Push_Add_response()), source);
					}
					source.AppendExtensionData((IExtensible)(object)instance);
					break;
				}
			}
		}
		// An input with no fields still produces a new, registered instance.
		if (instance == null)
		{
			ProtoReader.NoteObject((object)(instance = new Team_Push_Add_response()), source);
		}
		return instance;
	}
}
