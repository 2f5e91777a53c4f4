/*
 * Decodes and encodes protobuf wire data for a set of PBMessage types, as static Read and Write
 * overloads on the partial serializer. Each Read loops over field headers until the current
 * message or sub-item ends. It creates its target object when the first field arrives and
 * registers it with NoteObject, and it routes unknown field numbers into extension data. Each
 * Write rejects subclasses, emits known fields in field-number order, and ends by replaying that
 * stored extension data. Nested messages are framed with StartSubItem/EndSubItem tokens and
 * handled by recursive calls, with the overload picked by the static type of the argument.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
using global::System;
using global::System.Collections.Generic;

public sealed partial class MProtoBufSerializer : global::ProtoBuf.Meta.TypeModel
{

	/// <summary>
	/// Fills the given instance, or a new one when null is passed, from the current message. Scalar
	/// fields take the last value seen, so a repeated field 1 overwrites the earlier score.
	/// </summary>
	private static global::PBMessage.PBWarKingResult Read(global::PBMessage.PBWarKingResult instance, global::ProtoBuf.ProtoReader source)
	{
		int num;
		// ReadFieldHeader returns the next field number, or 0 at the end of the stream or of the
		// bounds set by the caller's StartSubItem. The loop therefore stops exactly at this
		// message's boundary.
		while ((num = source.ReadFieldHeader()) > 0) switch(num)
		{
			case 1:
				// The object is built lazily on the first field and noted with the reader before
				// any member is set. This keeps the reader's object tracking in step with the
				// order in which objects appear in the data.
				if (instance == null) { instance = new global::PBMessage.PBWarKingResult(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
				instance.score = source.ReadInt32();
				break;
			case 2:
				if (instance == null) { instance = new global::PBMessage.PBWarKingResult(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
				instance.leftScore = source.ReadInt32();
				break;
			case 3:
				if (instance == null) { instance = new global::PBMessage.PBWarKingResult(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
				var __pbn__leftInfo = instance.leftInfo ?? new global::System.Collections.Generic.List<global::PBMessage.PBGuildBattleKingInfo>();
				// num is pinned to this field so TryReadFieldHeader(num) consumes the next header
				// only when it repeats field 3. Any other number is left for the outer while loop.
				// Example: headers 3, 3, 5 give two iterations here, then the outer loop handles
				// 5.
				num = source.FieldNumber;
				do
				{
					// StartSubItem reads the element's length prefix and limits the reader to it,
					// so the nested Read stops at the element's end. EndSubItem must get the same
					// token to restore the outer limit. Skipping it would leave later fields
					// unreadable.
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
					// The typed null selects the PBGuildBattleKingInfo overload and makes it
					// construct a fresh element for each entry.
					__pbn__leftInfo.Add(Read((global::PBMessage.PBGuildBattleKingInfo)null, source));
					global::ProtoBuf.ProtoReader.EndSubItem(token, source);
				} while (source.TryReadFieldHeader(num));
				break;
			case 4:
				if (instance == null) { instance = new global::PBMessage.PBWarKingResult(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
				instance.rightScore = source.ReadInt32();
				break;
			case 5:
				if (instance == null) { instance = new global::PBMessage.PBWarKingResult(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
				var __pbn__rightInfo = instance.rightInfo ?? new global::System.Collections.Generic.List<global::PBMessage.PBGuildBattleKingInfo>();
				// Same repeated-element pattern as field 3, collecting consecutive field-5
				// entries.
				num = source.FieldNumber;
				do
				{
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
					__pbn__rightInfo.Add(Read((global::PBMessage.PBGuildBattleKingInfo)null, source));
					global::ProtoBuf.ProtoReader.EndSubItem(token, source);
				} while (source.TryReadFieldHeader(num));
				break;
			case 6:
				if (instance == null) { instance = new global::PBMessage.PBWarKingResult(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
				var __pbn__reward = instance.reward ?? new global::System.Collections.Generic.List<global::PBMessage.PBPair>();
				// Reward entries use the same consecutive-header loop, with each entry decoded by
				// the PBPair overload.
				num = source.FieldNumber;
				do
				{
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
					__pbn__reward.Add(Read((global::PBMessage.PBPair)null, source));
					global::ProtoBuf.ProtoReader.EndSubItem(token, source);
				} while (source.TryReadFieldHeader(num));
				break;
			// Unknown field numbers are stored as extension data on the instance instead of being
			// skipped. This lets a later Write emit them again unchanged.
			default:
				if (instance == null) { instance = new global::PBMessage.PBWarKingResult(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
				source.AppendExtensionData(instance);
				break;
		}
		// With an empty payload the loop body never runs. This guarantees a caller that passed
		// null still receives a registered object with default member values.
		if (instance == null) { instance = new global::PBMessage.PBWarKingResult(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
		return instance;
	}

	/// <summary>
	/// Writes five int32 fields, 1 through 5, with no default check, so zero values are emitted
	/// too. Example: hurt = 300 produces tag byte 0x08 ((1 &lt;&lt; 3) | 0), then varint bytes 0xAC
	/// 0x02.
	/// </summary>
	private static void Write(global::PBMessage.PBWorldBossResult instance, global::ProtoBuf.ProtoWriter dest)
	{
		// The exact runtime type must match; a derived instance throws, because only the declared
		// members would be written. A null instance throws at GetType, so callers must pass an
		// object.
		if(((object)instance).GetType() != typeof(global::PBMessage.PBWorldBossResult))
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::PBMessage.PBWorldBossResult), ((object)instance).GetType());
		var __pb_inst_hurt = instance.hurt;
		// Each header carries the Variant wire type that the reader's ReadInt32 expects. Under
		// standard protobuf varint rules, a negative int32 takes ten bytes.
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(__pb_inst_hurt, dest);
		var __pb_inst_behurt = instance.behurt;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(__pb_inst_behurt, dest);
		var __pb_inst_cure = instance.cure;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(__pb_inst_cure, dest);
		var __pb_inst_score = instance.score;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(__pb_inst_score, dest);
		var __pb_inst_rank = instance.rank;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(__pb_inst_rank, dest);
		// Unknown fields captured during Read are written last, after the known fields.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Mirrors the writer: fields 1–5 map to the same members, and any other number goes to
	/// extension data. Fields are accepted in any order because dispatch is by number.
	/// </summary>
	private static global::PBMessage.PBWorldBossResult Read(global::PBMessage.PBWorldBossResult instance, global::ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0) switch(num)
		{
			case 1:
				if (instance == null) { instance = new global::PBMessage.PBWorldBossResult(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
				instance.hurt = source.ReadInt32();
				break;
			case 2:
				if (instance == null) { instance = new global::PBMessage.PBWorldBossResult(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
				instance.behurt = source.ReadInt32();
				break;
			case 3:
				if (instance == null) { instance = new global::PBMessage.PBWorldBossResult(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
				instance.cure = source.ReadInt32();
				break;
			case 4:
				if (instance == null) { instance = new global::PBMessage.PBWorldBossResult(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
				instance.score = source.ReadInt32();
				break;
			case 5:
				if (instance == null) { instance = new global::PBMessage.PBWorldBossResult(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
				instance.rank = source.ReadInt32();
				break;
			default:
				if (instance == null) { instance = new global::PBMessage.PBWorldBossResult(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
				source.AppendExtensionData(instance);
				break;
		}
		if (instance == null) { instance = new global::PBMessage.PBWorldBossResult(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
		return instance;
	}

	/// <summary>
	/// Rank and score are always written, but name only when non-null. A null name therefore reads
	/// back as absent, while an empty string is written as a zero-length field 2 with tag 0x12.
	/// </summary>
	private static void Write(global::PBMessage.PBZodiacRank instance, global::ProtoBuf.ProtoWriter dest)
	{
		if(((object)instance).GetType() != typeof(global::PBMessage.PBZodiacRank))
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::PBMessage.PBZodiacRank), ((object)instance).GetType());
		var __pb_inst_rank = instance.rank;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(__pb_inst_rank, dest);
		if(instance.name != null)
		{
			var __pb_inst_name = instance.name;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.ProtoWriter.WriteString(__pb_inst_name, dest);
		}
		var __pb_inst_score = instance.score;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(__pb_inst_score, dest);
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}

	private static global::PBMessage.PBZodiacRank Read(global::PBMessage.PBZodiacRank instance, global::ProtoBuf.ProtoReader source)
	{
		int num;
		while((num = source.ReadFieldHeader()) > 0) switch(num)
		{
			case 1:
				if (instance == null) { instance = new global::PBMessage.PBZodiacRank(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
				instance.rank = source.ReadInt32();
				break;
			case 2:
				if (instance == null) { instance = new global::PBMessage.PBZodiacRank(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
				// The null check leaves any existing name untouched when ReadString yields null.
				string __pb_inst_name = source.ReadString();
				if (__pb_inst_name != null)
				{
					instance.name = __pb_inst_name;
				}
				break;
			case 3:
				if (instance == null) { instance = new global::PBMessage.PBZodiacRank(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
				instance.score = source.ReadInt32();
				break;
			default:
				if (instance == null) { instance = new global::PBMessage.PBZodiacRank(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
				source.AppendExtensionData(instance);
				break;
		}
		if (instance == null) { instance = new global::PBMessage.PBZodiacRank(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
		return instance;
	}
	/// <summary>
	/// The id list is written unpacked, with one field-1 header per element. Example: [7, 9]
	/// becomes bytes 08 07 08 09. A null or empty list writes nothing for field 1.
	/// </summary>
	private static void Write(global::PBMessage.PBZodiacResult instance, global::ProtoBuf.ProtoWriter dest)
	{
		if(((object)instance).GetType() != typeof(global::PBMessage.PBZodiacResult))
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::PBMessage.PBZodiacResult), ((object)instance).GetType());
		if(instance.id != null)
		{
			foreach(var __pb_inst_id in instance.id)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(__pb_inst_id, dest);
			}
		}
		var __pb_inst_hurt = instance.hurt;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(__pb_inst_hurt, dest);
		var __pb_inst_score = instance.score;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(__pb_inst_score, dest);
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}

	private static global::PBMessage.PBZodiacResult Read(global::PBMessage.PBZodiacResult instance, global::ProtoBuf.ProtoReader source)
	{
		int num; while((num = source.ReadFieldHeader()) > 0) switch(num)
		{
			case 1:
				if (instance == null) { instance = new global::PBMessage.PBZodiacResult(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
				// Elements are collected into the instance's list when one exists, otherwise into
				// a new list.
				var __pbn__id = instance.id ?? new global::System.Collections.Generic.List<int>();
				// Both encodings are accepted. A String wire type means a packed block of varints;
				// otherwise each element has its own header. Example: packed bytes 0A 02 07 09
				// yield 7 and 9.
				if(source.WireType == global::ProtoBuf.WireType.String)
				{
					// The token limits the reader to the packed block's length. HasSubValue stays
					// true while bytes remain, so each varint in the block is read in turn.
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
					while(global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source)) __pbn__id.Add(source.ReadInt32());
					global::ProtoBuf.ProtoReader.EndSubItem(token, source);
				}
				else {
					// Unpacked path, like the message lists: consecutive field-1 entries are read
					// until another field number appears.
					num = source.FieldNumber;
					do { __pbn__id.Add(source.ReadInt32()); } while (source.TryReadFieldHeader(num));
				}
				break;
			case 2:
				if (instance == null) { instance = new global::PBMessage.PBZodiacResult(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
				// A repeated field 2 or 3 overwrites the earlier value.
				instance.hurt = source.ReadInt32();
				break;
			case 3:
				if (instance == null) { instance = new global::PBMessage.PBZodiacResult(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
				instance.score = source.ReadInt32();
				break;
			default:
				if (instance == null) { instance = new global::PBMessage.PBZodiacResult(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
				source.AppendExtensionData(instance);
				break;
		}
		if (instance == null) { instance = new global::PBMessage.PBZodiacResult(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
		return instance;
	}

	/// <summary>
	/// Writes only instance_id as field 1, a Variant int32, followed by any stored extension data.
	/// </summary>
	private static void Write(global::PBMessage.Personal_Boss_Look_Rank_request instance, global::ProtoBuf.ProtoWriter dest)
	{
		if(((object)instance).GetType() != typeof(global::PBMessage.Personal_Boss_Look_Rank_request))
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::PBMessage.Personal_Boss_Look_Rank_request), ((object)instance).GetType());
		var __pb_inst_instance_id = instance.instance_id;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(__pb_inst_instance_id, dest);
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Reads field 1 into instance_id and keeps every other field as extension data.
	/// </summary>
	private static global::PBMessage.Personal_Boss_Look_Rank_request Read(global::PBMessage.Personal_Boss_Look_Rank_request instance, global::ProtoBuf.ProtoReader source)
	{
		int num;
		while((num = source.ReadFieldHeader()) > 0) switch(num)
		{
			case 1:
				if (instance == null) { instance = new global::PBMessage.Personal_Boss_Look_Rank_request(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
				instance.instance_id = source.ReadInt32();
				break;
			default:
				if (instance == null) { instance = new global::PBMessage.Personal_Boss_Look_Rank_request(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
				source.AppendExtensionData(instance);
				break;
		}
		if (instance == null) { instance = new global::PBMessage.Personal_Boss_Look_Rank_request(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
		return instance;
	}
	/// <summary>
	/// Each no1 element is written as length-delimited field 1. The writer's StartSubItem reserves
	/// the length prefix, and EndSubItem fills it in once the nested Write has finished. A null
	/// list writes nothing.
	/// </summary>
	private static void Write(global::PBMessage.Personal_Boss_Look_Rank_response instance, global::ProtoBuf.ProtoWriter dest)
	{
		if(((object)instance).GetType() != typeof(global::PBMessage.Personal_Boss_Look_Rank_response))
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::PBMessage.Personal_Boss_Look_Rank_response), ((object)instance).GetType());
		if(instance.no1 != null)
		{
			foreach(var __pb_inst_no1 in instance.no1)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(__pb_inst_no1, dest);
				// The element's static type selects the PBString Write overload.
				Write(__pb_inst_no1, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}

	private static global::PBMessage.Personal_Boss_Look_Rank_response Read(global::PBMessage.Personal_Boss_Look_Rank_response instance, global::ProtoBuf.ProtoReader source)
	{
		int num; while((num = source.ReadFieldHeader()) > 0) switch(num)
		{
			case 1:
				if (instance == null) { instance = new global::PBMessage.Personal_Boss_Look_Rank_response(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
				var __pbn__no1 = instance.no1 ?? new global::System.Collections.Generic.List<global::PBMessage.PBString>();
				// Collects consecutive field-1 entries, each decoded as a PBString sub-item by the
				// typed-null overload.
				num = source.FieldNumber;
				do
				{
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
					__pbn__no1.Add(Read((global::PBMessage.PBString)null, source));
					global::ProtoBuf.ProtoReader.EndSubItem(token, source);
				} while (source.TryReadFieldHeader(num));
				break;
			default:
				if (instance == null) { instance = new global::PBMessage.Personal_Boss_Look_Rank_response(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
				source.AppendExtensionData(instance);
				break;
		}
		if (instance == null) { instance = new global::PBMessage.Personal_Boss_Look_Rank_response(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
		return instance;
	}
	/// <summary>
	/// is_auto is an int32 rather than a bool, so any integer value round-trips unchanged.
	/// </summary>
	private static void Write(global::PBMessage.Push_Change_Auto_response instance, global::ProtoBuf.ProtoWriter dest)
	{
		if(((object)instance).GetType() != typeof(global::PBMessage.Push_Change_Auto_response))
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::PBMessage.Push_Change_Auto_response), ((object)instance).GetType());
		var __pb_inst_is_auto = instance.is_auto;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(__pb_inst_is_auto, dest);
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}

	private static global::PBMessage.Push_Change_Auto_response Read(global::PBMessage.Push_Change_Auto_response instance, global::ProtoBuf.ProtoReader source)
	{
		int num;
		while((num = source.ReadFieldHeader()) > 0) switch(num)
		{
			case 1:
				if (instance == null) { instance = new global::PBMessage.Push_Change_Auto_response(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
				// A value that does not fit in int32 is not accepted here; the wire value must fit
				// the member's width.
				instance.is_auto = source.ReadInt32();
				break;
			default:
				if (instance == null) { instance = new global::PBMessage.Push_Change_Auto_response(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
				source.AppendExtensionData(instance);
				break;
		}
		if (instance == null) { instance = new global::PBMessage.Push_Change_Auto_response(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
		return instance;
	}
	/// <summary>
	/// Writes the item list as repeated field 1 and then type as field 2. Readers accept either
	/// order, since Read dispatches on the field number.
	/// </summary>
	private static void Write(global::PBMessage.Push_Item_Add_Response instance, global::ProtoBuf.ProtoWriter dest)
	{
		if(((object)instance).GetType() != typeof(global::PBMessage.Push_Item_Add_Response))
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::PBMessage.Push_Item_Add_Response), ((object)instance).GetType());
		if(instance.item != null)
		{
			foreach(var __pb_inst_item in instance.item)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(__pb_inst_item, dest);
				// The element's static type selects the PBPair Write overload inside the
				// length-delimited frame.
				Write(__pb_inst_item, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
		}
		var __pb_inst_type = instance.type;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(__pb_inst_type, dest);
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}

	private static global::PBMessage.Push_Item_Add_Response Read(global::PBMessage.Push_Item_Add_Response instance, global::ProtoBuf.ProtoReader source)
	{
		int num; while((num = source.ReadFieldHeader()) > 0) switch(num)
		{
			case 1:
				if (instance == null) { instance = new global::PBMessage.Push_Item_Add_Response(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
				// Item entries use the same consecutive-header loop as the other message lists,
				// decoded by the PBPair overload.
				var __pbn__item = instance.item ?? new global::System.Collections.Generic.List<global::PBMessage.PBPair>();
				num = source.FieldNumber;
				do
				{
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
					__pbn__item.Add(Read((global::PBMessage.PBPair)null, source));
					global::ProtoBuf.ProtoReader.EndSubItem(token, source);
				} while (source.TryReadFieldHeader(num));
				break;
			case 2:
				if (instance == null) { instance = new global::PBMessage.Push_Item_Add_Response(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
				instance.type = source.ReadInt32();
				break;
			default:
				if (instance == null) { instance = new global::PBMessage.Push_Item_Add_Response(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
				source.AppendExtensionData(instance);
				break;
		}
		if (instance == null) { instance = new global::PBMessage.Push_Item_Add_Response(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
		return instance;
	}
	/// <summary>
	/// role_id goes out through WriteInt64 as a 64-bit varint, and action as an int32. The reader
	/// below uses ReadInt64 for field 1, and both sides must keep matching widths.
	/// </summary>
	private static void Write(global::PBMessage.Pvp_Action_request instance, global::ProtoBuf.ProtoWriter dest)
	{
		if(((object)instance).GetType() != typeof(global::PBMessage.Pvp_Action_request))
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::PBMessage.Pvp_Action_request), ((object)instance).GetType());
		var __pb_inst_role_id = instance.role_id;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt64(__pb_inst_role_id, dest);
		var __pb_inst_action = instance.action;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(__pb_inst_action, dest);
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}

	private static global::PBMessage.Pvp_Action_request Read(global::PBMessage.Pvp_Action_request instance, global::ProtoBuf.ProtoReader source)
	{
		int num;
		while((num = source.ReadFieldHeader()) > 0) switch(num)
		{
			case 1:
				if (instance == null) { instance = new global::PBMessage.Pvp_Action_request(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
				// The 64-bit read matches the writer, so role ids beyond the int32 range survive a
				// round trip.
				instance.role_id = source.ReadInt64();
				break;
			case 2:
				if (instance == null) { instance = new global::PBMessage.Pvp_Action_request(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
				instance.action = source.ReadInt32();
				break;
			default:
				if (instance == null) { instance = new global::PBMessage.Pvp_Action_request(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
				source.AppendExtensionData(instance);
				break;
		}
		if (instance == null) { instance = new global::PBMessage.Pvp_Action_request(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
		return instance;
	}

	/// <summary>
	/// Same layout as the action request: 64-bit role_id in field 1, then int32 type in field 2.
	/// </summary>
	private static void Write(global::PBMessage.Pvp_Invite_request instance, global::ProtoBuf.ProtoWriter dest)
	{
		if(((object)instance).GetType() != typeof(global::PBMessage.Pvp_Invite_request))
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::PBMessage.Pvp_Invite_request), ((object)instance).GetType());
		var __pb_inst_role_id = instance.role_id;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt64(__pb_inst_role_id, dest);
		var __pb_inst_type = instance.type;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(__pb_inst_type, dest);
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}

	private static global::PBMessage.Pvp_Invite_request Read(global::PBMessage.Pvp_Invite_request instance, global::ProtoBuf.ProtoReader source)
	{
		int num;
		while((num = source.ReadFieldHeader()) > 0) switch(num)
		{
			case 1:
				if (instance == null) { instance = new global::PBMessage.Pvp_Invite_request(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
				// Field 1 is read as int64 to match WriteInt64 on the writing side.
				instance.role_id = source.ReadInt64();
				break;
			case 2:
				if (instance == null) { instance = new global::PBMessage.Pvp_Invite_request(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
				instance.type = source.ReadInt32();
				break;
			default:
				if (instance == null) { instance = new global::PBMessage.Pvp_Invite_request(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
				source.AppendExtensionData(instance);
				break;
		}
		if (instance == null) { instance = new global::PBMessage.Pvp_Invite_request(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
		return instance;
	}

	/// <summary>
	/// Writes role_id as int64, name only when non-null, then lv, job and type as int32 fields 3–5.
	/// All fields except name are emitted even when zero.
	/// </summary>
	private static void Write(global::PBMessage.Pvp_Push_Invite_response instance, global::ProtoBuf.ProtoWriter dest)
	{
		if(((object)instance).GetType() != typeof(global::PBMessage.Pvp_Push_Invite_response))
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::PBMessage.Pvp_Push_Invite_response), ((object)instance).GetType());
		var __pb_inst_role_id = instance.role_id;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt64(__pb_inst_role_id, dest);
		if(instance.name != null)
		{
			var __pb_inst_name = instance.name;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.ProtoWriter.WriteString(__pb_inst_name, dest);
		}
		var __pb_inst_lv = instance.lv;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(__pb_inst_lv, dest);
		var __pb_inst_job = instance.job;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(__pb_inst_job, dest);
		var __pb_inst_type = instance.type;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(__pb_inst_type, dest);
		// Any extension data held by the instance follows field 5.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}
}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
