/*
 * Static Write and Read overloads convert each PBMessage type to and from protobuf wire format
 * using protobuf-net's ProtoWriter and ProtoReader. Write emits each member under its field number
 * and wire type. Nested messages go through the matching Write overload inside a length-prefixed
 * sub-item, and any stored unknown fields are appended at the end. Read loops over field headers
 * until the reader reports zero, creates the target on the first field, registers it with
 * NoteObject, and merges into an instance passed in by the caller. For nested calls, the caller
 * must frame the work with StartSubItem before and EndSubItem after, using the token that
 * StartSubItem returned.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using PBMessage;
public sealed partial class MProtoBufSerializer : TypeModel {
	private static readonly Dictionary<Type, int> knownTypes;

	/// <summary>
	/// Only the exact runtime type is accepted; a subclass is rejected by ThrowUnexpectedSubtype
	/// before anything is written. id is written even when it is zero. For id 5 the bytes are 0x08
	/// 0x05: the tag (1&lt;&lt;3)|0, then the varint value. A negative id still takes ten varint
	/// bytes, because it is sign-extended to 64 bits.
	/// </summary>
	private static void Write(Activity_Panel_Open_request value, ProtoWriter writer) {
		Type type = value.GetType();
		if (typeof(Activity_Panel_Open_request) != type) {
			TypeModel.ThrowUnexpectedSubtype(typeof(Activity_Panel_Open_request), type);
		}
		int id;
		id = value.id;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(id, writer);
		// Fields that Read kept as extension data on this object are re-emitted here, so unknown
		// field numbers survive a read-then-write round trip.
		ProtoWriter.AppendExtensionData(value, writer);
	}

	/// <summary>
	/// Merges into value when one is given, otherwise builds a new instance. ReadFieldHeader
	/// returns 0 at the end of the current stream or sub-item, which ends the loop. If field 1
	/// appears twice, the last value wins.
	/// </summary>
	private static Activity_Panel_Open_request Read(Activity_Panel_Open_request value, ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) {
			switch (field) {
			case 1:
				// The object is created lazily on the first field. NoteObject registers it with
				// the reader before any member is assigned.
				if (value == null) {
					Activity_Panel_Open_request created;
					value = (created = new Activity_Panel_Open_request());
					ProtoReader.NoteObject(created, reader);
				}
				value.id = reader.ReadInt32();
				break;
			default:
				if (value == null) {
					Activity_Panel_Open_request created;
					value = (created = new Activity_Panel_Open_request());
					ProtoReader.NoteObject(created, reader);
				}
				// Unrecognised field numbers are not dropped. They are stored on the object so the
				// matching Write can append them again.
				reader.AppendExtensionData(value);
				break;
			}
		}
		// Input with no fields still yields a new, registered instance, so this method never
		// returns null.
		if (value == null) {
			Activity_Panel_Open_request created;
			value = (created = new Activity_Panel_Open_request());
			ProtoReader.NoteObject(created, reader);
		}
		return value;
	}

	/// <summary>
	/// devilInfo and War_arena_Info are written only when non-null. An absent field 2 or 3 leaves
	/// the reader's target keeping whatever nested object it already holds.
	/// </summary>
	private static void Write(Activity_Panel_Open_response value, ProtoWriter writer) {
		Type type = value.GetType();
		if (typeof(Activity_Panel_Open_response) != type) {
			TypeModel.ThrowUnexpectedSubtype(typeof(Activity_Panel_Open_response), type);
		}
		int id;
		id = value.id;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(id, writer);
		if (value.devilInfo != null) {
			// Field 2 with the length-delimited wire type gives tag byte 0x12. StartSubItem
			// reserves the length prefix and EndSubItem fills it in, so the two calls must pair up
			// in order around the nested Write.
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(value.devilInfo, writer);
			Write(value.devilInfo, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		if (value.War_arena_Info != null) {
			ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
			SubItemToken token2 = ProtoWriter.StartSubItem(value.War_arena_Info, writer);
			Write(value.War_arena_Info, writer);
			ProtoWriter.EndSubItem(token2, writer);
		}
		ProtoWriter.AppendExtensionData(value, writer);
	}

	private static Activity_Panel_Open_response Read(Activity_Panel_Open_response value, ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) {
			switch (field) {
			case 1:
				if (value == null) {
					Activity_Panel_Open_response created;
					value = (created = new Activity_Panel_Open_response());
					ProtoReader.NoteObject(created, reader);
				}
				value.id = reader.ReadInt32();
				break;
			case 2: {
				if (value == null) {
					Activity_Panel_Open_response created;
					value = (created = new Activity_Panel_Open_response());
					ProtoReader.NoteObject(created, reader);
				}
				// The current devilInfo is passed into the nested Read. A second field 2 therefore
				// merges into the same Devil_Panel_Open instead of starting a new one.
				Devil_Panel_Open devilInfo = value.devilInfo;
				SubItemToken token = ProtoReader.StartSubItem(reader);
				// The sub-item token limits the nested Read to this message's length prefix, so
				// its header loop stops at the end of devilInfo and not at the end of the outer
				// message.
				Devil_Panel_Open readDevilInfo = Read(devilInfo, reader);
				ProtoReader.EndSubItem(token, reader);
				Devil_Panel_Open newDevilInfo = readDevilInfo;
				if (newDevilInfo != null) {
					value.devilInfo = newDevilInfo;
				}
				break;
			}
			case 3: {
				if (value == null) {
					Activity_Panel_Open_response created;
					value = (created = new Activity_Panel_Open_response());
					ProtoReader.NoteObject(created, reader);
				}
				// Same merge pattern as field 2. The existing War_arena_open is handed to the
				// nested Read and assigned back only when the result is non-null.
				War_arena_open warArenaInfo = value.War_arena_Info;
				SubItemToken token2 = ProtoReader.StartSubItem(reader);
				War_arena_open readWarArenaInfo = Read(warArenaInfo, reader);
				ProtoReader.EndSubItem(token2, reader);
				War_arena_open newWarArenaInfo = readWarArenaInfo;
				if (newWarArenaInfo != null) {
					value.War_arena_Info = newWarArenaInfo;
				}
				break;
			}
			default:
				if (value == null) {
					Activity_Panel_Open_response created;
					value = (created = new Activity_Panel_Open_response());
					ProtoReader.NoteObject(created, reader);
				}
				reader.AppendExtensionData(value);
				break;
			}
		}
		if (value == null) {
			Activity_Panel_Open_response created;
			value = (created = new Activity_Panel_Open_response());
			ProtoReader.NoteObject(created, reader);
		}
		return value;
	}

	/// <summary>
	/// status, id and openfun are always written, while time is skipped when it is zero.
	/// </summary>
	private static void Write(Activity_Push_Status_response value, ProtoWriter writer) {
		Type type = value.GetType();
		if (typeof(Activity_Push_Status_response) != type) {
			TypeModel.ThrowUnexpectedSubtype(typeof(Activity_Push_Status_response), type);
		}
		int status;
		status = value.status;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(status, writer);
		int id;
		id = value.id;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(id, writer);
		int openfun;
		openfun = value.openfun;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteInt32(openfun, writer);
		int time;
		// With time 0, field 4 is omitted from the output. On read, an absent field 4 leaves time
		// unchanged on the target.
		if ((time = value.time) != 0) {
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteInt32(time, writer);
		}
		ProtoWriter.AppendExtensionData(value, writer);
	}

	/// <summary>
	/// Fields may arrive in any order. Each case creates the object if needed and then assigns, so
	/// a repeated field number keeps its last value.
	/// </summary>
	private static Activity_Push_Status_response Read(Activity_Push_Status_response value, ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) {
			switch (field) {
			case 1:
				if (value == null) {
					Activity_Push_Status_response created;
					value = (created = new Activity_Push_Status_response());
					ProtoReader.NoteObject(created, reader);
				}
				value.status = reader.ReadInt32();
				break;
			case 2:
				if (value == null) {
					Activity_Push_Status_response created;
					value = (created = new Activity_Push_Status_response());
					ProtoReader.NoteObject(created, reader);
				}
				value.id = reader.ReadInt32();
				break;
			case 3:
				if (value == null) {
					Activity_Push_Status_response created;
					value = (created = new Activity_Push_Status_response());
					ProtoReader.NoteObject(created, reader);
				}
				value.openfun = reader.ReadInt32();
				break;
			case 4:
				if (value == null) {
					Activity_Push_Status_response created;
					value = (created = new Activity_Push_Status_response());
					ProtoReader.NoteObject(created, reader);
				}
				value.time = reader.ReadInt32();
				break;
			default:
				if (value == null) {
					Activity_Push_Status_response created;
					value = (created = new Activity_Push_Status_response());
					ProtoReader.NoteObject(created, reader);
				}
				reader.AppendExtensionData(value);
				break;
			}
		}
		if (value == null) {
			Activity_Push_Status_response created;
			value = (created = new Activity_Push_Status_response());
			ProtoReader.NoteObject(created, reader);
		}
		return value;
	}

	/// <summary>
	/// Same layout as Activity_Panel_Open_request: a single int32 id in field 1, always written.
	/// </summary>
	private static void Write(Activity_Rank_Info_request value, ProtoWriter writer) {
		Type type = value.GetType();
		if (typeof(Activity_Rank_Info_request) != type) {
			TypeModel.ThrowUnexpectedSubtype(typeof(Activity_Rank_Info_request), type);
		}
		int id;
		id = value.id;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(id, writer);
		ProtoWriter.AppendExtensionData(value, writer);
	}

	/// <summary>
	/// Mirrors the Activity_Panel_Open_request reader: field 1 sets id, and every other field
	/// number is kept as extension data.
	/// </summary>
	private static Activity_Rank_Info_request Read(Activity_Rank_Info_request value, ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) {
			switch (field) {
			case 1:
				if (value == null) {
					Activity_Rank_Info_request created;
					value = (created = new Activity_Rank_Info_request());
					ProtoReader.NoteObject(created, reader);
				}
				value.id = reader.ReadInt32();
				break;
			default:
				if (value == null) {
					Activity_Rank_Info_request created;
					value = (created = new Activity_Rank_Info_request());
					ProtoReader.NoteObject(created, reader);
				}
				reader.AppendExtensionData(value);
				break;
			}
		}
		if (value == null) {
			Activity_Rank_Info_request created;
			value = (created = new Activity_Rank_Info_request());
			ProtoReader.NoteObject(created, reader);
		}
		return value;
	}

	/// <summary>
	/// Repeated fields are written unpacked, with one header per element. A null list and an empty
	/// list both write nothing, so the reader cannot tell them apart. On read, a list is created
	/// only when its field number appears.
	/// </summary>
	private static void Write(Activity_Rank_Info_response value, ProtoWriter writer) {
		Type type = value.GetType();
		if (typeof(Activity_Rank_Info_response) != type) {
			TypeModel.ThrowUnexpectedSubtype(typeof(Activity_Rank_Info_response), type);
		}
		List<PBActRank> ranks;
		if ((ranks = value.ranks) != null) {
			using (List<PBActRank>.Enumerator enumerator = ranks.GetEnumerator()) {
				while (enumerator.MoveNext()) {
					PBActRank rankItem = enumerator.Current;
					// Each rank is its own field 1 entry with tag 0x0A, length-prefixed through
					// the StartSubItem/EndSubItem pair around the PBActRank Write.
					ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
					SubItemToken token = ProtoWriter.StartSubItem(rankItem, writer);
					MProtoBufSerializer.Write(rankItem, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
		}
		// my_rank, my_value and time are always written, zero or not, between the ranks and
		// configs lists.
		int myrank;
		myrank = value.my_rank;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(myrank, writer);
		int myvalue;
		myvalue = value.my_value;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteInt32(myvalue, writer);
		int time;
		time = value.time;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
		ProtoWriter.WriteInt32(time, writer);
		List<PBActRankConfig> configs;
		if ((configs = value.configs) != null) {
			using (List<PBActRankConfig>.Enumerator enumerator2 = configs.GetEnumerator()) {
				while (enumerator2.MoveNext()) {
					PBActRankConfig configItem = enumerator2.Current;
					ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
					SubItemToken token2 = ProtoWriter.StartSubItem(configItem, writer);
					MProtoBufSerializer.Write(configItem, writer);
					ProtoWriter.EndSubItem(token2, writer);
				}
			}
		}
		List<int> statusList;
		if ((statusList = value.status) != null) {
			using (List<int>.Enumerator enumerator3 = statusList.GetEnumerator()) {
				while (enumerator3.MoveNext()) {
					// Each status value gets its own field 6 header (tag 0x30). For example, [3,
					// 7] is written as 0x30 0x03 0x30 0x07.
					ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
					ProtoWriter.WriteInt32(enumerator3.Current, writer);
				}
			}
		}
		ProtoWriter.AppendExtensionData(value, writer);
	}

	/// <summary>
	/// Lists are appended to and never cleared. Reading into an instance that already holds ranks
	/// adds the new items after the existing ones.
	/// </summary>
	private static Activity_Rank_Info_response Read(Activity_Rank_Info_response value, ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) {
			switch (field) {
			case 1: {
				if (value == null) {
					Activity_Rank_Info_response created;
					value = (created = new Activity_Rank_Info_response());
					ProtoReader.NoteObject(created, reader);
				}
				if (value.ranks == null) {
					value.ranks = new List<PBActRank>();
				}
				// TryReadFieldHeader consumes the next header only if it has the same field
				// number. A run of consecutive field 1 entries is therefore read in this inner
				// loop. A field 1 that reappears after other fields re-enters this case and keeps
				// appending.
				int fieldNumber = reader.FieldNumber;
				do {
					SubItemToken token = ProtoReader.StartSubItem(reader);
					// Each element is read with null, so a new PBActRank is built for every entry
					// rather than merged into an existing one.
					PBActRank rankItem = Read((PBActRank)null, reader);
					ProtoReader.EndSubItem(token, reader);
					value.ranks.Add(rankItem);
				} while (reader.TryReadFieldHeader(fieldNumber));
				break;
			}
			case 2:
				if (value == null) {
					Activity_Rank_Info_response created;
					value = (created = new Activity_Rank_Info_response());
					ProtoReader.NoteObject(created, reader);
				}
				value.my_rank = reader.ReadInt32();
				break;
			case 3:
				if (value == null) {
					Activity_Rank_Info_response created;
					value = (created = new Activity_Rank_Info_response());
					ProtoReader.NoteObject(created, reader);
				}
				value.my_value = reader.ReadInt32();
				break;
			case 4:
				if (value == null) {
					Activity_Rank_Info_response created;
					value = (created = new Activity_Rank_Info_response());
					ProtoReader.NoteObject(created, reader);
				}
				value.time = reader.ReadInt32();
				break;
			case 5: {
				if (value == null) {
					Activity_Rank_Info_response created;
					value = (created = new Activity_Rank_Info_response());
					ProtoReader.NoteObject(created, reader);
				}
				// Same pattern as ranks: the configs list is created on first use, and each
				// consecutive field 5 entry adds one new PBActRankConfig.
				if (value.configs == null) {
					value.configs = new List<PBActRankConfig>();
				}
				int fieldNumber = reader.FieldNumber;
				do {
					SubItemToken token = ProtoReader.StartSubItem(reader);
					PBActRankConfig configItem = Read((PBActRankConfig)null, reader);
					ProtoReader.EndSubItem(token, reader);
					value.configs.Add(configItem);
				} while (reader.TryReadFieldHeader(fieldNumber));
				break;
			}
			case 6:
				if (value == null) {
					Activity_Rank_Info_response created;
					value = (created = new Activity_Rank_Info_response());
					ProtoReader.NoteObject(created, reader);
				}
				if (value.status == null) {
					value.status = new List<int>();
				}
				// Both encodings are accepted. A Variant header carries one value per header. A
				// length-delimited header carries a packed block, which is read until HasSubValue
				// reports the sub-item is used up. For example, bytes 0x32 0x02 0x03 0x07 yield
				// [3, 7].
				if (reader.WireType != WireType.String) {
					int fieldNumber = reader.FieldNumber;
					do {
						value.status.Add(reader.ReadInt32());
					} while (reader.TryReadFieldHeader(fieldNumber));
				} else {
					SubItemToken token = ProtoReader.StartSubItem(reader);
					while (ProtoReader.HasSubValue(WireType.Variant, reader)) {
						value.status.Add(reader.ReadInt32());
					}
					ProtoReader.EndSubItem(token, reader);
				}
				break;
			default:
				if (value == null) {
					Activity_Rank_Info_response created;
					value = (created = new Activity_Rank_Info_response());
					ProtoReader.NoteObject(created, reader);
				}
				reader.AppendExtensionData(value);
				break;
			}
		}
		if (value == null) {
			Activity_Rank_Info_response created;
			value = (created = new Activity_Rank_Info_response());
			ProtoReader.NoteObject(created, reader);
		}
		return value;
	}

	/// <summary>
	/// type goes in field 1 and the ranks in field 2. This is the same per-element framing as the
	/// ranks of Activity_Rank_Info_response, but under a different field number.
	/// </summary>
	private static void Write(Activity_Rank_Item_Sava value, ProtoWriter writer) {
		Type type = value.GetType();
		if (typeof(Activity_Rank_Item_Sava) != type) {
			TypeModel.ThrowUnexpectedSubtype(typeof(Activity_Rank_Item_Sava), type);
		}
		int itemType;
		itemType = value.type;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(itemType, writer);
		List<PBActRank> ranks;
		if ((ranks = value.ranks) != null) {
			using (List<PBActRank>.Enumerator enumerator = ranks.GetEnumerator()) {
				while (enumerator.MoveNext()) {
					PBActRank rankItem = enumerator.Current;
					ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
					SubItemToken token = ProtoWriter.StartSubItem(rankItem, writer);
					MProtoBufSerializer.Write(rankItem, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
		}
		ProtoWriter.AppendExtensionData(value, writer);
	}

	/// <summary>
	/// Field 2 fills ranks by appending fresh PBActRank objects, and field 1 overwrites type. An
	/// instance passed in keeps its earlier ranks.
	/// </summary>
	private static Activity_Rank_Item_Sava Read(Activity_Rank_Item_Sava value, ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) {
			switch (field) {
			case 1:
				if (value == null) {
					Activity_Rank_Item_Sava created;
					value = (created = new Activity_Rank_Item_Sava());
					ProtoReader.NoteObject(created, reader);
				}
				value.type = reader.ReadInt32();
				break;
			case 2: {
				if (value == null) {
					Activity_Rank_Item_Sava created;
					value = (created = new Activity_Rank_Item_Sava());
					ProtoReader.NoteObject(created, reader);
				}
				if (value.ranks == null) {
					value.ranks = new List<PBActRank>();
				}
				int fieldNumber = reader.FieldNumber;
				do {
					SubItemToken token = ProtoReader.StartSubItem(reader);
					PBActRank rankItem = Read((PBActRank)null, reader);
					ProtoReader.EndSubItem(token, reader);
					value.ranks.Add(rankItem);
				} while (reader.TryReadFieldHeader(fieldNumber));
				break;
			}
			default:
				if (value == null) {
					Activity_Rank_Item_Sava created;
					value = (created = new Activity_Rank_Item_Sava());
					ProtoReader.NoteObject(created, reader);
				}
				reader.AppendExtensionData(value);
				break;
			}
		}
		if (value == null) {
			Activity_Rank_Item_Sava created;
			value = (created = new Activity_Rank_Item_Sava());
			ProtoReader.NoteObject(created, reader);
		}
		return value;
	}

	/// <summary>
	/// ids are written unpacked, one tag 0x08 per element. For example, [2, 9] becomes 0x08 0x02
	/// 0x08 0x09.
	/// </summary>
	private static void Write(Activity_Rank_List_response value, ProtoWriter writer) {
		Type type = value.GetType();
		if (typeof(Activity_Rank_List_response) != type) {
			TypeModel.ThrowUnexpectedSubtype(typeof(Activity_Rank_List_response), type);
		}
		List<int> ids;
		if ((ids = value.ids) != null) {
			using (List<int>.Enumerator enumerator = ids.GetEnumerator()) {
				while (enumerator.MoveNext()) {
					ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
					ProtoWriter.WriteInt32(enumerator.Current, writer);
				}
			}
		}
		ProtoWriter.AppendExtensionData(value, writer);
	}

	private static Activity_Rank_List_response Read(Activity_Rank_List_response value, ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) {
			switch (field) {
			case 1:
				if (value == null) {
					Activity_Rank_List_response created;
					value = (created = new Activity_Rank_List_response());
					ProtoReader.NoteObject(created, reader);
				}
				if (value.ids == null) {
					value.ids = new List<int>();
				}
				// Accepts either one id per header or a packed block under tag 0x0A. For example,
				// 0x0A 0x02 0x02 0x09 adds 2 and 9, the same as the unpacked form the writer
				// produces.
				if (reader.WireType != WireType.String) {
					int fieldNumber = reader.FieldNumber;
					do {
						value.ids.Add(reader.ReadInt32());
					} while (reader.TryReadFieldHeader(fieldNumber));
				} else {
					SubItemToken token = ProtoReader.StartSubItem(reader);
					while (ProtoReader.HasSubValue(WireType.Variant, reader)) {
						value.ids.Add(reader.ReadInt32());
					}
					ProtoReader.EndSubItem(token, reader);
				}
				break;
			default:
				if (value == null) {
					Activity_Rank_List_response created;
					value = (created = new Activity_Rank_List_response());
					ProtoReader.NoteObject(created, reader);
				}
				reader.AppendExtensionData(value);
				break;
			}
		}
		if (value == null) {
			Activity_Rank_List_response created;
			value = (created = new Activity_Rank_List_response());
			ProtoReader.NoteObject(created, reader);
		}
		return value;
	}

	/// <summary>
	/// index in field 1 and id in field 2 are both written even when they are zero, so a reader
	/// always sees both on data from this writer.
	/// </summary>
	private static void Write(Activity_Rank_Reward_request value, ProtoWriter writer) {
		Type type = value.GetType();
		if (typeof(Activity_Rank_Reward_request) != type) {
			TypeModel.ThrowUnexpectedSubtype(typeof(Activity_Rank_Reward_request), type);
		}
		int index;
		index = value.index;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(index, writer);
		int id;
		id = value.id;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(id, writer);
		ProtoWriter.AppendExtensionData(value, writer);
	}

	/// <summary>
	/// Either field may be missing or repeated. A missing one leaves the target's value unchanged,
	/// and a repeated one keeps the last value read.
	/// </summary>
	private static Activity_Rank_Reward_request Read(Activity_Rank_Reward_request value, ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) {
			switch (field) {
			case 1:
				if (value == null) {
					Activity_Rank_Reward_request created;
					value = (created = new Activity_Rank_Reward_request());
					ProtoReader.NoteObject(created, reader);
				}
				value.index = reader.ReadInt32();
				break;
			case 2:
				if (value == null) {
					Activity_Rank_Reward_request created;
					value = (created = new Activity_Rank_Reward_request());
					ProtoReader.NoteObject(created, reader);
				}
				value.id = reader.ReadInt32();
				break;
			default:
				if (value == null) {
					Activity_Rank_Reward_request created;
					value = (created = new Activity_Rank_Reward_request());
					ProtoReader.NoteObject(created, reader);
				}
				reader.AppendExtensionData(value);
				break;
			}
		}
		if (value == null) {
			Activity_Rank_Reward_request created;
			value = (created = new Activity_Rank_Reward_request());
			ProtoReader.NoteObject(created, reader);
		}
		return value;
	}

	/// <summary>
	/// Writes three levels of nesting: Activity_Rank_Sava holds Activity_Rank_Item_Sava entries,
	/// which hold PBActRank entries. Each level gets its own length prefix from a
	/// StartSubItem/EndSubItem pair.
	/// </summary>
	private static void Write(Activity_Rank_Sava value, ProtoWriter writer) {
		Type type = value.GetType();
		if (typeof(Activity_Rank_Sava) != type) {
			TypeModel.ThrowUnexpectedSubtype(typeof(Activity_Rank_Sava), type);
		}
		List<Activity_Rank_Item_Sava> items;
		if ((items = value.items) != null) {
			using (List<Activity_Rank_Item_Sava>.Enumerator enumerator = items.GetEnumerator()) {
				while (enumerator.MoveNext()) {
					Activity_Rank_Item_Sava item = enumerator.Current;
					ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
					SubItemToken token = ProtoWriter.StartSubItem(item, writer);
					MProtoBufSerializer.Write(item, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
		}
		ProtoWriter.AppendExtensionData(value, writer);
	}

	/// <summary>
	/// Each field 1 entry becomes a new Activity_Rank_Item_Sava, read by the overload above within
	/// its own sub-item bounds and appended to items.
	/// </summary>
	private static Activity_Rank_Sava Read(Activity_Rank_Sava value, ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) {
			switch (field) {
			case 1: {
				if (value == null) {
					Activity_Rank_Sava created;
					value = (created = new Activity_Rank_Sava());
					ProtoReader.NoteObject(created, reader);
				}
				if (value.items == null) {
					value.items = new List<Activity_Rank_Item_Sava>();
				}
				int fieldNumber = reader.FieldNumber;
				do {
					SubItemToken token = ProtoReader.StartSubItem(reader);
					// Passing null makes the nested reader create and register a new item. That
					// reader's final null check guarantees the appended item is never null.
					Activity_Rank_Item_Sava item = Read((Activity_Rank_Item_Sava)null, reader);
					ProtoReader.EndSubItem(token, reader);
					value.items.Add(item);
				} while (reader.TryReadFieldHeader(fieldNumber));
				break;
			}
			default:
				if (value == null) {
					Activity_Rank_Sava created;
					value = (created = new Activity_Rank_Sava());
					ProtoReader.NoteObject(created, reader);
				}
				reader.AppendExtensionData(value);
				break;
			}
		}
		if (value == null) {
			Activity_Rank_Sava created;
			value = (created = new Activity_Rank_Sava());
			ProtoReader.NoteObject(created, reader);
		}
		return value;
	}

	/// <summary>
	/// The 64-bit id is written as a varint. For example, id 300 becomes 0x08 0xAC 0x02: the tag,
	/// then the low seven bits with the continuation bit set, then the remaining bits.
	/// </summary>
	private static void Write(Add_black_friend_request value, ProtoWriter writer) {
		Type type = value.GetType();
		if (typeof(Add_black_friend_request) != type) {
			TypeModel.ThrowUnexpectedSubtype(typeof(Add_black_friend_request), type);
		}
		long id;
		id = value.id;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt64(id, writer);
		ProtoWriter.AppendExtensionData(value, writer);
	}

	private static Add_black_friend_request Read(Add_black_friend_request value, ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) {
			switch (field) {
			case 1:
				if (value == null) {
					Add_black_friend_request created;
					value = (created = new Add_black_friend_request());
					ProtoReader.NoteObject(created, reader);
				}
				// Read as 64 bits to match WriteInt64, so ids above the int32 range keep their
				// full value.
				value.id = reader.ReadInt64();
				break;
			default:
				if (value == null) {
					Add_black_friend_request created;
					value = (created = new Add_black_friend_request());
					ProtoReader.NoteObject(created, reader);
				}
				reader.AppendExtensionData(value);
				break;
			}
		}
		if (value == null) {
			Add_black_friend_request created;
			value = (created = new Add_black_friend_request());
			ProtoReader.NoteObject(created, reader);
		}
		return value;
	}
}
