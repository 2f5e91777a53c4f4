/*
 * Encodes and decodes a group of team-related protobuf messages by hand, as one part of a partial
 * TypeModel with one static Write and one static Read overload per message type. Each Write
 * rejects derived types, emits the known fields in field-number order, and then re-emits any
 * unknown fields kept from an earlier read. Each Read loops over field headers until the reader
 * reports the end of the current message or sub-message. It creates the target object only when it
 * first needs one, so a null argument starts a fresh message and a non-null one is merged into.
 * Nested messages and repeated elements are framed as length-prefixed sub-items through the Write
 * and Read overloads for PBPairStr, PBMember, PBPair64, PBTeamInvite, PBPos and PBTeam.
 */
using System;
using System.Collections.Generic;
using PBMessage;
using ProtoBuf;
using ProtoBuf.Meta;


public sealed partial class MProtoBufSerializer : TypeModel
{
	/// <summary>
	/// Writes two int32 varint fields with no default-value skipping, so a zero is still sent. For
	/// example, id = 5 and times = 3 produce the bytes 08 05 10 03, where 08 and 10 are the headers
	/// for fields 1 and 2 with wire type 0. A negative int32 is sign-extended and takes ten bytes
	/// under the standard varint rules.
	/// </summary>
	private static void Write(Team_Boss_Info_response team_Boss_Info_response, ProtoWriter protoWriter)
	{
		// The exact type must match, so a derived instance throws instead of being written as the
		// base message. A null argument fails here on GetType with a NullReferenceException before
		// any bytes are written.
		if (team_Boss_Info_response.GetType() != typeof(Team_Boss_Info_response))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Team_Boss_Info_response), team_Boss_Info_response.GetType());
		}
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, protoWriter);
		ProtoWriter.WriteInt32(team_Boss_Info_response.id, protoWriter);
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, protoWriter);
		ProtoWriter.WriteInt32(team_Boss_Info_response.times, protoWriter);
		// Unknown fields stored during an earlier Read are appended after the known fields, so a
		// message can pass through this serializer without losing fields it does not model.
		ProtoWriter.AppendExtensionData(team_Boss_Info_response, protoWriter);
	}

	/// <summary>
	/// Merges fields from the reader into the given instance, or into a new one when the argument
	/// is null. If a field number appears more than once, the last value read wins for scalar
	/// fields.
	/// </summary>
	private static Team_Boss_Info_response Read(Team_Boss_Info_response team_Boss_Info_response, ProtoReader protoReader)
	{
		while (true)
		{
			int num;
			// A header value of zero or less means the end of the current message or
			// length-limited sub-item, so the loop stops without reading further.
			if ((num = protoReader.ReadFieldHeader()) <= 0)
			{
				break;
			}
			switch (num)
			{
			// Field numbers this method does not model are kept as extension data on the object
			// rather than skipped, so a later Write can emit them again. The object has to exist
			// first, so it is created and registered just as in the known cases.
			default:
				if (team_Boss_Info_response == null)
				{
					team_Boss_Info_response = new Team_Boss_Info_response();
					// NoteObject registers the new instance with the reader before any of its
					// fields are filled, so reference tracking sees the object from the start.
					ProtoReader.NoteObject(team_Boss_Info_response, protoReader);
				}
				protoReader.AppendExtensionData(team_Boss_Info_response);
				break;
			case 1:
			{
				if (team_Boss_Info_response == null)
				{
					team_Boss_Info_response = new Team_Boss_Info_response();
					ProtoReader.NoteObject(team_Boss_Info_response, protoReader);
				}
				int result = protoReader.ReadInt32();
				team_Boss_Info_response.id = result;
				break;
			}
			case 2:
			{
				if (team_Boss_Info_response == null)
				{
					team_Boss_Info_response = new Team_Boss_Info_response();
					ProtoReader.NoteObject(team_Boss_Info_response, protoReader);
				}
				int result = protoReader.ReadInt32();
				team_Boss_Info_response.times = result;
				break;
			}
			}
		}
		// An empty input, or a sub-item of length zero, never reaches any case branch. Creating
		// the object here means the method always returns a non-null instance.
		if (team_Boss_Info_response == null)
		{
			team_Boss_Info_response = new Team_Boss_Info_response();
			ProtoReader.NoteObject(team_Boss_Info_response, protoReader);
		}
		return team_Boss_Info_response;
	}

	/// <summary>
	/// Each element of pair is written as its own field-1 entry using length-delimited wire type
	/// (header byte 0A), not as one packed block. A null list writes nothing, and so does an empty
	/// one. Three elements produce three separate headers, each followed by its own length prefix.
	/// </summary>
	private static void Write(Team_Boss_Push_Score_response team_Boss_Push_Score_response, ProtoWriter protoWriter)
	{
		if (team_Boss_Push_Score_response.GetType() != typeof(Team_Boss_Push_Score_response))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Team_Boss_Push_Score_response), team_Boss_Push_Score_response.GetType());
		}
		List<PBPairStr> pair = team_Boss_Push_Score_response.pair;
		if (pair != null)
		{
			foreach (PBPairStr item in (List<PBPairStr>)pair)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, protoWriter);
				// StartSubItem and EndSubItem frame the nested Write call so the element's encoded
				// length comes before its bytes. Each Start must be paired with its own End, in
				// order, for the framing to be correct.
				SubItemToken token = ProtoWriter.StartSubItem(item, protoWriter);
				Write(item, protoWriter);
				ProtoWriter.EndSubItem(token, protoWriter);
			}
		}
		ProtoWriter.AppendExtensionData(team_Boss_Push_Score_response, protoWriter);
	}

	/// <summary>
	/// Reads repeated field 1 as a series of PBPairStr sub-messages. Unknown fields go to extension
	/// data, and the method returns a non-null object even for empty input.
	/// </summary>
	private static Team_Boss_Push_Score_response Read(Team_Boss_Push_Score_response team_Boss_Push_Score_response, ProtoReader protoReader)
	{
		while (true)
		{
			int num;
			if ((num = protoReader.ReadFieldHeader()) <= 0)
			{
				break;
			}
			switch (num)
			{
			default:
				if (team_Boss_Push_Score_response == null)
				{
					team_Boss_Push_Score_response = new Team_Boss_Push_Score_response();
					ProtoReader.NoteObject(team_Boss_Push_Score_response, protoReader);
				}
				protoReader.AppendExtensionData(team_Boss_Push_Score_response);
				break;
			case 1:
			{
				if (team_Boss_Push_Score_response == null)
				{
					team_Boss_Push_Score_response = new Team_Boss_Push_Score_response();
					ProtoReader.NoteObject(team_Boss_Push_Score_response, protoReader);
				}
				List<PBPairStr> list = team_Boss_Push_Score_response.pair;
				if (list == null)
				{
					list = new List<PBPairStr>();
				}
				// The current field number is saved so the do-while below can keep reading
				// elements while the very next header repeats that same number.
				int fieldNumber = protoReader.FieldNumber;
				// The first element's header has already been read by ReadFieldHeader, so the body
				// runs once before TryReadFieldHeader is checked. TryReadFieldHeader consumes the
				// next header only if it matches the saved number; otherwise it leaves the header
				// for the outer loop. Elements with other fields between them are therefore read
				// in separate passes through this case.
				do
				{
					SubItemToken token = ProtoReader.StartSubItem(protoReader);
					// Passing a typed null selects the PBPairStr overload and makes every element
					// a new instance rather than a merge into an earlier one.
					PBPairStr item = Read((PBPairStr)null, protoReader);
					ProtoReader.EndSubItem(token, protoReader);
					list.Add(item);
				}
				while (protoReader.TryReadFieldHeader(fieldNumber));
				break;
			}
			}
		}
		if (team_Boss_Push_Score_response == null)
		{
			team_Boss_Push_Score_response = new Team_Boss_Push_Score_response();
			ProtoReader.NoteObject(team_Boss_Push_Score_response, protoReader);
		}
		return team_Boss_Push_Score_response;
	}

	/// <summary>
	/// Writes the 64-bit id as a varint under field 1. A value of zero is still written, as the two
	/// bytes 08 00.
	/// </summary>
	private static void Write(Team_Change_Leader_request team_Change_Leader_request, ProtoWriter protoWriter)
	{
		if (team_Change_Leader_request.GetType() != typeof(Team_Change_Leader_request))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Team_Change_Leader_request), team_Change_Leader_request.GetType());
		}
		long num = team_Change_Leader_request.id;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, protoWriter);
		ProtoWriter.WriteInt64(num, protoWriter);
		ProtoWriter.AppendExtensionData(team_Change_Leader_request, protoWriter);
	}

	private static Team_Change_Leader_request Read(Team_Change_Leader_request team_Change_Leader_request, ProtoReader protoReader)
	{
		while (true)
		{
			int num;
			if ((num = protoReader.ReadFieldHeader()) <= 0)
			{
				break;
			}
			switch (num)
			{
			default:
				if (team_Change_Leader_request == null)
				{
					team_Change_Leader_request = new Team_Change_Leader_request();
					ProtoReader.NoteObject(team_Change_Leader_request, protoReader);
				}
				protoReader.AppendExtensionData(team_Change_Leader_request);
				break;
			case 1:
			{
				if (team_Change_Leader_request == null)
				{
					team_Change_Leader_request = new Team_Change_Leader_request();
					ProtoReader.NoteObject(team_Change_Leader_request, protoReader);
				}
				// ReadInt64 accepts the full signed 64-bit range, which matches the long written
				// by the Write overload above.
				long result = protoReader.ReadInt64();
				team_Change_Leader_request.id = result;
				break;
			}
			}
		}
		if (team_Change_Leader_request == null)
		{
			team_Change_Leader_request = new Team_Change_Leader_request();
			ProtoReader.NoteObject(team_Change_Leader_request, protoReader);
		}
		return team_Change_Leader_request;
	}

	/// <summary>
	/// Writes teamInfo as nested field 1 only when it is non-null. A null teamInfo leaves the field
	/// out entirely, so on reading, the receiver keeps whatever value its target object already
	/// holds.
	/// </summary>
	private static void Write(Team_Create_response team_Create_response, ProtoWriter protoWriter)
	{
		if (team_Create_response.GetType() != typeof(Team_Create_response))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Team_Create_response), team_Create_response.GetType());
		}
		PBTeam teamInfo = team_Create_response.teamInfo;
		if (teamInfo != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, protoWriter);
			SubItemToken token = ProtoWriter.StartSubItem(teamInfo, protoWriter);
			Write(teamInfo, protoWriter);
			ProtoWriter.EndSubItem(token, protoWriter);
		}
		ProtoWriter.AppendExtensionData(team_Create_response, protoWriter);
	}

	/// <summary>
	/// Field 1 is merged into any PBTeam the target already holds instead of replacing it, because
	/// the current teamInfo is passed to the PBTeam Read overload.
	/// </summary>
	private static Team_Create_response Read(Team_Create_response team_Create_response, ProtoReader protoReader)
	{
		while (true)
		{
			int num;
			if ((num = protoReader.ReadFieldHeader()) <= 0)
			{
				break;
			}
			switch (num)
			{
			default:
				if (team_Create_response == null)
				{
					team_Create_response = new Team_Create_response();
					ProtoReader.NoteObject(team_Create_response, protoReader);
				}
				protoReader.AppendExtensionData(team_Create_response);
				break;
			case 1:
			{
				if (team_Create_response == null)
				{
					team_Create_response = new Team_Create_response();
					ProtoReader.NoteObject(team_Create_response, protoReader);
				}
				PBTeam teamInfo = team_Create_response.teamInfo;
				// The sub-item token limits the nested Read to the length prefix of this field.
				// The nested loop then ends at that boundary, and EndSubItem returns the reader to
				// the outer message.
				SubItemToken token = ProtoReader.StartSubItem(protoReader);
				PBTeam val = Read(teamInfo, protoReader);
				ProtoReader.EndSubItem(token, protoReader);
				// The guard keeps the existing teamInfo when the nested Read hands back null and
				// assigns the result in every other case.
				if (val != null)
				{
					team_Create_response.teamInfo = val;
				}
				break;
			}
			}
		}
		if (team_Create_response == null)
		{
			team_Create_response = new Team_Create_response();
			ProtoReader.NoteObject(team_Create_response, protoReader);
		}
		return team_Create_response;
	}

	/// <summary>
	/// Writes the single otherId as a 64-bit varint under field 1, always, even when it is zero.
	/// </summary>
	private static void Write(Team_Force_Leave_request team_Force_Leave_request, ProtoWriter protoWriter)
	{
		if (team_Force_Leave_request.GetType() != typeof(Team_Force_Leave_request))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Team_Force_Leave_request), team_Force_Leave_request.GetType());
		}
		long num = team_Force_Leave_request.otherId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, protoWriter);
		ProtoWriter.WriteInt64(num, protoWriter);
		ProtoWriter.AppendExtensionData(team_Force_Leave_request, protoWriter);
	}

	/// <summary>
	/// Decodes field 1 into otherId. If the field appears more than once, the last occurrence wins,
	/// and any other field number is kept as extension data.
	/// </summary>
	private static Team_Force_Leave_request Read(Team_Force_Leave_request team_Force_Leave_request, ProtoReader protoReader)
	{
		while (true)
		{
			int num;
			if ((num = protoReader.ReadFieldHeader()) <= 0)
			{
				break;
			}
			switch (num)
			{
			default:
				if (team_Force_Leave_request == null)
				{
					team_Force_Leave_request = new Team_Force_Leave_request();
					ProtoReader.NoteObject(team_Force_Leave_request, protoReader);
				}
				protoReader.AppendExtensionData(team_Force_Leave_request);
				break;
			case 1:
			{
				if (team_Force_Leave_request == null)
				{
					team_Force_Leave_request = new Team_Force_Leave_request();
					ProtoReader.NoteObject(team_Force_Leave_request, protoReader);
				}
				long result = protoReader.ReadInt64();
				team_Force_Leave_request.otherId = result;
				break;
			}
			}
		}
		if (team_Force_Leave_request == null)
		{
			team_Force_Leave_request = new Team_Force_Leave_request();
			ProtoReader.NoteObject(team_Force_Leave_request, protoReader);
		}
		return team_Force_Leave_request;
	}

	/// <summary>
	/// Each PBMember in member becomes its own length-delimited field-1 entry. A null list and an
	/// empty list both produce no field-1 bytes at all.
	/// </summary>
	private static void Write(Team_Get_Applys_response team_Get_Applys_response, ProtoWriter protoWriter)
	{
		if (team_Get_Applys_response.GetType() != typeof(Team_Get_Applys_response))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Team_Get_Applys_response), team_Get_Applys_response.GetType());
		}
		List<PBMember> member = team_Get_Applys_response.member;
		if (member != null)
		{
			foreach (PBMember item in (List<PBMember>)member)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, protoWriter);
				SubItemToken token = ProtoWriter.StartSubItem(item, protoWriter);
				Write(item, protoWriter);
				ProtoWriter.EndSubItem(token, protoWriter);
			}
		}
		ProtoWriter.AppendExtensionData(team_Get_Applys_response, protoWriter);
	}

	/// <summary>
	/// Reads repeated PBMember sub-messages from field 1, with a fresh instance for each element,
	/// and batches runs of consecutive field-1 entries in one inner loop.
	/// </summary>
	private static Team_Get_Applys_response Read(Team_Get_Applys_response team_Get_Applys_response, ProtoReader protoReader)
	{
		while (true)
		{
			int num;
			if ((num = protoReader.ReadFieldHeader()) <= 0)
			{
				break;
			}
			switch (num)
			{
			default:
				if (team_Get_Applys_response == null)
				{
					team_Get_Applys_response = new Team_Get_Applys_response();
					ProtoReader.NoteObject(team_Get_Applys_response, protoReader);
				}
				protoReader.AppendExtensionData(team_Get_Applys_response);
				break;
			case 1:
			{
				if (team_Get_Applys_response == null)
				{
					team_Get_Applys_response = new Team_Get_Applys_response();
					ProtoReader.NoteObject(team_Get_Applys_response, protoReader);
				}
				List<PBMember> list = team_Get_Applys_response.member;
				if (list == null)
				{
					list = new List<PBMember>();
				}
				// As with the other repeated fields, the saved number lets TryReadFieldHeader pull
				// in adjacent repeats without going back through the switch.
				int fieldNumber = protoReader.FieldNumber;
				do
				{
					SubItemToken token = ProtoReader.StartSubItem(protoReader);
					PBMember item = Read((PBMember)null, protoReader);
					ProtoReader.EndSubItem(token, protoReader);
					list.Add(item);
				}
				while (protoReader.TryReadFieldHeader(fieldNumber));
				break;
			}
			}
		}
		if (team_Get_Applys_response == null)
		{
			team_Get_Applys_response = new Team_Get_Applys_response();
			ProtoReader.NoteObject(team_Get_Applys_response, protoReader);
		}
		return team_Get_Applys_response;
	}

	/// <summary>
	/// Serializes hps as repeated field 1. Each PBPair64 is framed by its own StartSubItem and
	/// EndSubItem pair, so every element carries its own length.
	/// </summary>
	private static void Write(Team_Get_Hp_response team_Get_Hp_response, ProtoWriter protoWriter)
	{
		if (team_Get_Hp_response.GetType() != typeof(Team_Get_Hp_response))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Team_Get_Hp_response), team_Get_Hp_response.GetType());
		}
		List<PBPair64> hps = team_Get_Hp_response.hps;
		if (hps != null)
		{
			foreach (PBPair64 item in (List<PBPair64>)hps)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, protoWriter);
				SubItemToken token = ProtoWriter.StartSubItem(item, protoWriter);
				Write(item, protoWriter);
				ProtoWriter.EndSubItem(token, protoWriter);
			}
		}
		ProtoWriter.AppendExtensionData(team_Get_Hp_response, protoWriter);
	}

	/// <summary>
	/// Decodes repeated field 1 into PBPair64 elements, reading each with a typed null so that the
	/// PBPair64 overload is chosen and a new object is built.
	/// </summary>
	private static Team_Get_Hp_response Read(Team_Get_Hp_response team_Get_Hp_response, ProtoReader protoReader)
	{
		while (true)
		{
			int num;
			if ((num = protoReader.ReadFieldHeader()) <= 0)
			{
				break;
			}
			switch (num)
			{
			default:
				if (team_Get_Hp_response == null)
				{
					team_Get_Hp_response = new Team_Get_Hp_response();
					ProtoReader.NoteObject(team_Get_Hp_response, protoReader);
				}
				protoReader.AppendExtensionData(team_Get_Hp_response);
				break;
			case 1:
			{
				if (team_Get_Hp_response == null)
				{
					team_Get_Hp_response = new Team_Get_Hp_response();
					ProtoReader.NoteObject(team_Get_Hp_response, protoReader);
				}
				List<PBPair64> list = team_Get_Hp_response.hps;
				if (list == null)
				{
					list = new List<PBPair64>();
				}
				// Two adjacent field-1 entries in the input are read in one pass of the do-while
				// loop. A single entry runs the body once and then exits when TryReadFieldHeader
				// finds no match.
				int fieldNumber = protoReader.FieldNumber;
				do
				{
					SubItemToken token = ProtoReader.StartSubItem(protoReader);
					PBPair64 item = Read((PBPair64)null, protoReader);
					ProtoReader.EndSubItem(token, protoReader);
					list.Add(item);
				}
				while (protoReader.TryReadFieldHeader(fieldNumber));
				break;
			}
			}
		}
		if (team_Get_Hp_response == null)
		{
			team_Get_Hp_response = new Team_Get_Hp_response();
			ProtoReader.NoteObject(team_Get_Hp_response, protoReader);
		}
		return team_Get_Hp_response;
	}

	/// <summary>
	/// Writes invites as repeated length-delimited field 1 and then adds the stored extension data.
	/// Elements are written in list order, so the reader sees them in that same order.
	/// </summary>
	private static void Write(Team_Get_Invites_response team_Get_Invites_response, ProtoWriter protoWriter)
	{
		if (team_Get_Invites_response.GetType() != typeof(Team_Get_Invites_response))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Team_Get_Invites_response), team_Get_Invites_response.GetType());
		}
		List<PBTeamInvite> invites = team_Get_Invites_response.invites;
		if (invites != null)
		{
			foreach (PBTeamInvite item in (List<PBTeamInvite>)invites)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, protoWriter);
				SubItemToken token = ProtoWriter.StartSubItem(item, protoWriter);
				Write(item, protoWriter);
				ProtoWriter.EndSubItem(token, protoWriter);
			}
		}
		ProtoWriter.AppendExtensionData(team_Get_Invites_response, protoWriter);
	}

	/// <summary>
	/// Reads PBTeamInvite elements from repeated field 1, each framed as a sub-item, and stores any
	/// other field number as extension data.
	/// </summary>
	private static Team_Get_Invites_response Read(Team_Get_Invites_response team_Get_Invites_response, ProtoReader protoReader)
	{
		while (true)
		{
			int num;
			if ((num = protoReader.ReadFieldHeader()) <= 0)
			{
				break;
			}
			switch (num)
			{
			default:
				if (team_Get_Invites_response == null)
				{
					team_Get_Invites_response = new Team_Get_Invites_response();
					ProtoReader.NoteObject(team_Get_Invites_response, protoReader);
				}
				protoReader.AppendExtensionData(team_Get_Invites_response);
				break;
			case 1:
			{
				if (team_Get_Invites_response == null)
				{
					team_Get_Invites_response = new Team_Get_Invites_response();
					ProtoReader.NoteObject(team_Get_Invites_response, protoReader);
				}
				List<PBTeamInvite> list = team_Get_Invites_response.invites;
				if (list == null)
				{
					list = new List<PBTeamInvite>();
				}
				// The saved field number drives the TryReadFieldHeader check that ends this
				// element run.
				int fieldNumber = protoReader.FieldNumber;
				do
				{
					SubItemToken token = ProtoReader.StartSubItem(protoReader);
					PBTeamInvite item = Read((PBTeamInvite)null, protoReader);
					ProtoReader.EndSubItem(token, protoReader);
					list.Add(item);
				}
				while (protoReader.TryReadFieldHeader(fieldNumber));
				break;
			}
			}
		}
		if (team_Get_Invites_response == null)
		{
			team_Get_Invites_response = new Team_Get_Invites_response();
			ProtoReader.NoteObject(team_Get_Invites_response, protoReader);
		}
		return team_Get_Invites_response;
	}

	/// <summary>
	/// Writes pos as repeated field 1, with every PBPos element encoded through its own Write
	/// overload inside a length-prefixed sub-item.
	/// </summary>
	private static void Write(Team_Get_Pos_response team_Get_Pos_response, ProtoWriter protoWriter)
	{
		if (team_Get_Pos_response.GetType() != typeof(Team_Get_Pos_response))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Team_Get_Pos_response), team_Get_Pos_response.GetType());
		}
		List<PBPos> pos = team_Get_Pos_response.pos;
		if (pos != null)
		{
			foreach (PBPos item in (List<PBPos>)pos)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, protoWriter);
				SubItemToken token = ProtoWriter.StartSubItem(item, protoWriter);
				Write(item, protoWriter);
				ProtoWriter.EndSubItem(token, protoWriter);
			}
		}
		ProtoWriter.AppendExtensionData(team_Get_Pos_response, protoWriter);
	}

	/// <summary>
	/// Decodes repeated field 1 into PBPos elements and returns a non-null response even when the
	/// input holds no fields.
	/// </summary>
	private static Team_Get_Pos_response Read(Team_Get_Pos_response team_Get_Pos_response, ProtoReader protoReader)
	{
		while (true)
		{
			int num;
			if ((num = protoReader.ReadFieldHeader()) <= 0)
			{
				break;
			}
			switch (num)
			{
			default:
				if (team_Get_Pos_response == null)
				{
					team_Get_Pos_response = new Team_Get_Pos_response();
					ProtoReader.NoteObject(team_Get_Pos_response, protoReader);
				}
				protoReader.AppendExtensionData(team_Get_Pos_response);
				break;
			case 1:
			{
				if (team_Get_Pos_response == null)
				{
					team_Get_Pos_response = new Team_Get_Pos_response();
					ProtoReader.NoteObject(team_Get_Pos_response, protoReader);
				}
				List<PBPos> list = team_Get_Pos_response.pos;
				if (list == null)
				{
					list = new List<PBPos>();
				}
				// The same do-while and TryReadFieldHeader pattern as in the other list readers
				// collects consecutive field-1 elements here.
				int fieldNumber = protoReader.FieldNumber;
				do
				{
					SubItemToken token = ProtoReader.StartSubItem(protoReader);
					PBPos item = Read((PBPos)null, protoReader);
					ProtoReader.EndSubItem(token, protoReader);
					list.Add(item);
				}
				while (protoReader.TryReadFieldHeader(fieldNumber));
				break;
			}
			}
		}
		if (team_Get_Pos_response == null)
		{
			team_Get_Pos_response = new Team_Get_Pos_response();
			ProtoReader.NoteObject(team_Get_Pos_response, protoReader);
		}
		return team_Get_Pos_response;
	}

	/// <summary>
	/// Writes two fields in order: teamId as an int32 varint under field 1, which is always
	/// present, then teamInfo as nested field 2, which is present only when teamInfo is non-null.
	/// With teamId = 7 and no teamInfo, the output is just 08 07.
	/// </summary>
	private static void Write(Team_Get_TeamInfo_response team_Get_TeamInfo_response, ProtoWriter protoWriter)
	{
		if (team_Get_TeamInfo_response.GetType() != typeof(Team_Get_TeamInfo_response))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Team_Get_TeamInfo_response), team_Get_TeamInfo_response.GetType());
		}
		int num = team_Get_TeamInfo_response.teamId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, protoWriter);
		ProtoWriter.WriteInt32(num, protoWriter);
		PBTeam teamInfo = team_Get_TeamInfo_response.teamInfo;
		if (teamInfo != null)
		{
			// Field 2 uses length-delimited wire type, so its header byte is 12, followed by the
			// encoded length of the PBTeam and then its bytes.
			ProtoWriter.WriteFieldHeader(2, WireType.String, protoWriter);
			SubItemToken token = ProtoWriter.StartSubItem(teamInfo, protoWriter);
			Write(teamInfo, protoWriter);
			ProtoWriter.EndSubItem(token, protoWriter);
		}
		ProtoWriter.AppendExtensionData(team_Get_TeamInfo_response, protoWriter);
	}

	/// <summary>
	/// Reads teamId from field 1 and merges field 2 into any existing teamInfo. The fields are
	/// matched by number, so they may arrive in any order.
	/// </summary>
	private static Team_Get_TeamInfo_response Read(Team_Get_TeamInfo_response team_Get_TeamInfo_response, ProtoReader protoReader)
	{
		while (true)
		{
			int num;
			if ((num = protoReader.ReadFieldHeader()) <= 0)
			{
				break;
			}
			switch (num)
			{
			default:
				if (team_Get_TeamInfo_response == null)
				{
					team_Get_TeamInfo_response = new Team_Get_TeamInfo_response();
					ProtoReader.NoteObject(team_Get_TeamInfo_response, protoReader);
				}
				protoReader.AppendExtensionData(team_Get_TeamInfo_response);
				break;
			case 1:
			{
				if (team_Get_TeamInfo_response == null)
				{
					team_Get_TeamInfo_response = new Team_Get_TeamInfo_response();
					ProtoReader.NoteObject(team_Get_TeamInfo_response, protoReader);
				}
				int result = protoReader.ReadInt32();
				team_Get_TeamInfo_response.teamId = result;
				break;
			}
			// The nested PBTeam is read within the limit set by its sub-item token and merged into
			// the current teamInfo. The result is stored only when it is non-null.
			case 2:
			{
				if (team_Get_TeamInfo_response == null)
				{
					team_Get_TeamInfo_response = new Team_Get_TeamInfo_response();
					ProtoReader.NoteObject(team_Get_TeamInfo_response, protoReader);
				}
				PBTeam teamInfo = team_Get_TeamInfo_response.teamInfo;
				SubItemToken token = ProtoReader.StartSubItem(protoReader);
				PBTeam val = Read(teamInfo, protoReader);
				ProtoReader.EndSubItem(token, protoReader);
				if (val != null)
				{
					team_Get_TeamInfo_response.teamInfo = val;
				}
				break;
			}
			}
		}
		if (team_Get_TeamInfo_response == null)
		{
			team_Get_TeamInfo_response = new Team_Get_TeamInfo_response();
			ProtoReader.NoteObject(team_Get_TeamInfo_response, protoReader);
		}
		return team_Get_TeamInfo_response;
	}

	/// <summary>
	/// Each PBTeam in teams is written as a separate length-delimited field-1 entry. A null list
	/// writes no field-1 entries.
	/// </summary>
	private static void Write(Team_Get_Teams_response team_Get_Teams_response, ProtoWriter protoWriter)
	{
		if (team_Get_Teams_response.GetType() != typeof(Team_Get_Teams_response))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Team_Get_Teams_response), team_Get_Teams_response.GetType());
		}
		List<PBTeam> teams = team_Get_Teams_response.teams;
		if (teams != null)
		{
			foreach (PBTeam item in (List<PBTeam>)teams)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, protoWriter);
				SubItemToken token = ProtoWriter.StartSubItem(item, protoWriter);
				Write(item, protoWriter);
				ProtoWriter.EndSubItem(token, protoWriter);
			}
		}
		ProtoWriter.AppendExtensionData(team_Get_Teams_response, protoWriter);
	}

	/// <summary>
	/// Builds a response from repeated PBTeam sub-messages in field 1. Each element is read with a
	/// typed null, so no element reuses an earlier instance.
	/// </summary>
	private static Team_Get_Teams_response Read(Team_Get_Teams_response team_Get_Teams_response, ProtoReader protoReader)
	{
		while (true)
		{
			int num;
			if ((num = protoReader.ReadFieldHeader()) <= 0)
			{
				break;
			}
			switch (num)
			{
			default:
				if (team_Get_Teams_response == null)
				{
					team_Get_Teams_response = new Team_Get_Teams_response();
					ProtoReader.NoteObject(team_Get_Teams_response, protoReader);
				}
				protoReader.AppendExtensionData(team_Get_Teams_response);
				break;
			case 1:
			{
				if (team_Get_Teams_response == null)
				{
					team_Get_Teams_response = new Team_Get_Teams_response();
					ProtoReader.NoteObject(team_Get_Teams_response, protoReader);
				}
				List<PBTeam> list = team_Get_Teams_response.teams;
				if (list == null)
				{
					list = new List<PBTeam>();
				}
				// Consecutive field-1 entries are consumed by the inner do-while. A field-1 entry
				// that comes after some other field re-enters this case on a later pass of the
				// outer loop.
				int fieldNumber = protoReader.FieldNumber;
				do
				{
					SubItemToken token = ProtoReader.StartSubItem(protoReader);
					PBTeam item = Read((PBTeam)null, protoReader);
					ProtoReader.EndSubItem(token, protoReader);
					list.Add(item);
				}
				while (protoReader.TryReadFieldHeader(fieldNumber));
				break;
			}
			}
		}
		if (team_Get_Teams_response == null)
		{
			team_Get_Teams_response = new Team_Get_Teams_response();
			ProtoReader.NoteObject(team_Get_Teams_response, protoReader);
		}
		return team_Get_Teams_response;
	}

	/// <summary>
	/// Writes id as a 64-bit varint under field 1, with no check for a default value, followed by
	/// any extension data kept from an earlier read.
	/// </summary>
	private static void Write(Team_Hall_Apply_request team_Hall_Apply_request, ProtoWriter protoWriter)
	{
		if (team_Hall_Apply_request.GetType() != typeof(Team_Hall_Apply_request))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Team_Hall_Apply_request), team_Hall_Apply_request.GetType());
		}
		long num = team_Hall_Apply_request.id;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, protoWriter);
		ProtoWriter.WriteInt64(num, protoWriter);
		ProtoWriter.AppendExtensionData(team_Hall_Apply_request, protoWriter);
	}

	/// <summary>
	/// Decodes field 1 into id using ReadInt64 and keeps any other field number as extension data.
	/// An empty input yields a new object whose id is not set by this method.
	/// </summary>
	private static Team_Hall_Apply_request Read(Team_Hall_Apply_request team_Hall_Apply_request, ProtoReader protoReader)
	{
		while (true)
		{
			int num;
			if ((num = protoReader.ReadFieldHeader()) <= 0)
			{
				break;
			}
			switch (num)
			{
			default:
				if (team_Hall_Apply_request == null)
				{
					team_Hall_Apply_request = new Team_Hall_Apply_request();
					ProtoReader.NoteObject(team_Hall_Apply_request, protoReader);
				}
				protoReader.AppendExtensionData(team_Hall_Apply_request);
				break;
			case 1:
			{
				if (team_Hall_Apply_request == null)
				{
					team_Hall_Apply_request = new Team_Hall_Apply_request();
					ProtoReader.NoteObject(team_Hall_Apply_request, protoReader);
				}
				long result = protoReader.ReadInt64();
				team_Hall_Apply_request.id = result;
				break;
			}
			}
		}
		if (team_Hall_Apply_request == null)
		{
			team_Hall_Apply_request = new Team_Hall_Apply_request();
			ProtoReader.NoteObject(team_Hall_Apply_request, protoReader);
		}
		return team_Hall_Apply_request;
	}

	/// <summary>
	/// Writes team as nested field 1 only when it is non-null, framed by a sub-item so that its
	/// length precedes its bytes.
	/// </summary>
	private static void Write(Team_Hall_Apply_response team_Hall_Apply_response, ProtoWriter protoWriter)
	{
		if (team_Hall_Apply_response.GetType() != typeof(Team_Hall_Apply_response))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Team_Hall_Apply_response), team_Hall_Apply_response.GetType());
		}
		PBTeam team = team_Hall_Apply_response.team;
		if (team != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, protoWriter);
			SubItemToken token = ProtoWriter.StartSubItem(team, protoWriter);
			Write(team, protoWriter);
			ProtoWriter.EndSubItem(token, protoWriter);
		}
		ProtoWriter.AppendExtensionData(team_Hall_Apply_response, protoWriter);
	}

	/// <summary>
	/// Field 1 is merged into the existing team through the PBTeam Read overload. The merged result
	/// replaces team only when it is non-null.
	/// </summary>
	private static Team_Hall_Apply_response Read(Team_Hall_Apply_response team_Hall_Apply_response, ProtoReader protoReader)
	{
		while (true)
		{
			int num;
			if ((num = protoReader.ReadFieldHeader()) <= 0)
			{
				break;
			}
			switch (num)
			{
			default:
				if (team_Hall_Apply_response == null)
				{
					team_Hall_Apply_response = new Team_Hall_Apply_response();
					ProtoReader.NoteObject(team_Hall_Apply_response, protoReader);
				}
				protoReader.AppendExtensionData(team_Hall_Apply_response);
				break;
			case 1:
			{
				if (team_Hall_Apply_response == null)
				{
					team_Hall_Apply_response = new Team_Hall_Apply_response();
					ProtoReader.NoteObject(team_Hall_Apply_response, protoReader);
				}
				PBTeam team = team_Hall_Apply_response.team;
				SubItemToken token = ProtoReader.StartSubItem(protoReader);
				// The current team goes into the nested Read, so fields arriving in this
				// sub-message update that object rather than a new one.
				PBTeam val = Read(team, protoReader);
				ProtoReader.EndSubItem(token, protoReader);
				if (val != null)
				{
					team_Hall_Apply_response.team = val;
				}
				break;
			}
			}
		}
		if (team_Hall_Apply_response == null)
		{
			team_Hall_Apply_response = new Team_Hall_Apply_response();
			ProtoReader.NoteObject(team_Hall_Apply_response, protoReader);
		}
		return team_Hall_Apply_response;
	}

	/// <summary>
	/// Writes id as an int32 varint under field 1 after the exact-type check, so that id = 0 still
	/// produces the bytes 08 00. Stored extension data follows the known field.
	/// </summary>
	private static void Write(Team_Hall_Big_Secret_Place_change_object_id_request team_Hall_Big_Secret_Place_change_object_id_request, ProtoWriter protoWriter)
	{
		if (team_Hall_Big_Secret_Place_change_object_id_request.GetType() != typeof(Team_Hall_Big_Secret_Place_change_object_id_request))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Team_Hall_Big_Secret_Place_change_object_id_request), team_Hall_Big_Secret_Place_change_object_id_request.GetType());
		}
		int num = team_Hall_Big_Secret_Place_change_object_id_request.id;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, protoWriter);
		ProtoWriter.WriteInt32(num, protoWriter);
		ProtoWriter.AppendExtensionData(team_Hall_Big_Secret_Place_change_object_id_request, protoWriter);
	}
}
