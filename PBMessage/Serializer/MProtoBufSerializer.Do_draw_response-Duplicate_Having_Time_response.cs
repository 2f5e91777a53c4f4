/*
 * Encodes and decodes a set of protobuf message types for a protobuf-net TypeModel, using a pair
 * of static Write and Read overloads per message type. Each Write first checks that the object's
 * runtime type is exactly the declared type. It then writes each single-valued field with its
 * header in ascending field order, writes repeated fields as one header per element, and ends with
 * any stored extension data. Each Read loops over field headers until the reader returns zero. It
 * creates and registers the target object the first time it is needed, dispatches on the field
 * number, and keeps unknown fields as extension data. Nested messages are written and read as
 * length-delimited sub-items through the overloads for their own types, with every StartSubItem
 * matched by an EndSubItem.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class MProtoBufSerializer: TypeModel{
/// <summary>
/// obj may be null on entry. An instance is created lazily and passed to NoteObject so the reader
/// knows the object being built, and the same instance is returned.
/// </summary>
private static PBMessage.Do_draw_response Read(PBMessage.Do_draw_response obj,ProtoReader reader){
// ReadFieldHeader returns zero at the end of the current message or sub-item, which ends the loop;
// a positive value is the field number used by the switch.
int field;while((field=reader.ReadFieldHeader())>0){switch(field){
// Field 1 holds repeated PBPair messages, each length-delimited. The do/while reads the first
// entry under the header already consumed. TryReadFieldHeader then consumes the next header only
// if it has the same field number, so a run of three field-1 entries is read here in one pass. A
// header with a different number is left for the outer loop.
case 1:{if((object)(obj)==null){PBMessage.Do_draw_response created=new PBMessage.Do_draw_response();ProtoReader.NoteObject(created,reader);obj=created;}List<PBMessage.PBPair> list=(obj).items;if(list==null){list=new List<PBMessage.PBPair>();}int fieldNumber=(reader).FieldNumber;do{List<PBMessage.PBPair> target=list;ProtoBuf.SubItemToken token=ProtoReader.StartSubItem(reader);PBMessage.PBPair item=Read((PBMessage.PBPair)null,reader);ProtoReader.EndSubItem(token,reader);target.Add(item);}while((reader).TryReadFieldHeader(fieldNumber));};break;
// Field 2 is a single varint; if it appears twice, the later value overwrites the earlier one, so
// the last value on the wire wins.
case 2:{if((object)(obj)==null){PBMessage.Do_draw_response created=new PBMessage.Do_draw_response();ProtoReader.NoteObject(created,reader);obj=created;}int value=(reader).ReadInt32();(obj).mail_items=value;}break;
// Unknown field numbers are stored in the object's extension data instead of being skipped, which
// lets AppendExtensionData write them back out. After the loop the object is created if it is
// still null, so input with no fields yields a default instance rather than null.
default:{if((object)(obj)==null){PBMessage.Do_draw_response created=new PBMessage.Do_draw_response();ProtoReader.NoteObject(created,reader);obj=created;}(reader).AppendExtensionData((IExtensible)obj);}break;
}}if((object)(obj)==null){PBMessage.Do_draw_response created=new PBMessage.Do_draw_response();ProtoReader.NoteObject(created,reader);obj=created;}return obj;}
/// <summary>
/// The exact-type check throws for a subclass instance, because this writer only knows the fields
/// of this type. A null ids list writes nothing for field 1; otherwise each id is written unpacked,
/// each with its own header.
/// </summary>
private static void Write(PBMessage.Draw_friend_tili_request obj,ProtoWriter writer){if((object)((object)obj).GetType()!=(object)typeof(PBMessage.Draw_friend_tili_request)){TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Draw_friend_tili_request),((object)obj).GetType());}List<long> ids=(obj).ids;if(ids==null){}else{
// Example: ids [5, 300] produce 08 05 08 AC 02, where 08 is field 1 with wire type Variant and AC
// 02 is the varint form of 300.
foreach(long id in ids){ProtoWriter.WriteFieldHeader(1,ProtoBuf.WireType.Variant,writer);ProtoWriter.WriteInt64(id,writer);}}ProtoWriter.AppendExtensionData((IExtensible)obj,writer);}
/// <summary>
/// Same read loop as the other Read overloads: lazy creation, dispatch by field number, extension
/// data for unknown fields, and a non-null result.
/// </summary>
private static PBMessage.Draw_friend_tili_request Read(PBMessage.Draw_friend_tili_request obj,ProtoReader reader){int field;while((field=reader.ReadFieldHeader())>0){switch(field){
// Field 1 accepts both encodings of a repeated integer. With a wire type other than String, each
// value is its own varint, read in a run while the header repeats. With String, the values are
// packed in one length-delimited block, and HasSubValue reads varints until the block ends. The
// packed form of [5, 300] is 0A 03 05 AC 02, where 03 is the block length in bytes.
case 1:{if((object)(obj)==null){PBMessage.Draw_friend_tili_request created=new PBMessage.Draw_friend_tili_request();ProtoReader.NoteObject(created,reader);obj=created;}List<long> list=(obj).ids;if(list==null){list=new List<long>();}if((reader).WireType!=ProtoBuf.WireType.String){int fieldNumber=(reader).FieldNumber;do{list.Add((reader).ReadInt64());}while((reader).TryReadFieldHeader(fieldNumber));}else{ProtoBuf.SubItemToken token=ProtoReader.StartSubItem(reader);
while(ProtoReader.HasSubValue(ProtoBuf.WireType.Variant,reader)){list.Add((reader).ReadInt64());}ProtoReader.EndSubItem(token,reader);}}break;
// Unknown fields go to extension data, so a message from a newer schema keeps its extra fields
// when written again.
default:{if((object)(obj)==null){PBMessage.Draw_friend_tili_request created=new PBMessage.Draw_friend_tili_request();ProtoReader.NoteObject(created,reader);obj=created;}(reader).AppendExtensionData((IExtensible)obj);}break;
}}if((object)(obj)==null){PBMessage.Draw_friend_tili_request created=new PBMessage.Draw_friend_tili_request();ProtoReader.NoteObject(created,reader);obj=created;}return obj;}
/// <summary>
/// Fields 1, 2, 3 and 5 are written on every call, even when they are zero. Field 4 appears only
/// for the elements of a non-null list. The writes follow field-number order, so the discounts sit
/// between cd_time_dia and frist on the wire.
/// </summary>
private static void Write(PBMessage.Draw_Open_response obj,ProtoWriter writer){if((object)((object)obj).GetType()!=(object)typeof(PBMessage.Draw_Open_response)){TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Draw_Open_response),((object)obj).GetType());}int freeTimesGold=(obj).free_times_gold;ProtoWriter.WriteFieldHeader(1,ProtoBuf.WireType.Variant,writer);ProtoWriter.WriteInt32(freeTimesGold,writer);int cdTimeGold=(obj).cd_time_gold;ProtoWriter.WriteFieldHeader(2,ProtoBuf.WireType.Variant,writer);ProtoWriter.WriteInt32(cdTimeGold,writer);int cdTimeDia=(obj).cd_time_dia;ProtoWriter.WriteFieldHeader(3,ProtoBuf.WireType.Variant,writer);ProtoWriter.WriteInt32(cdTimeDia,writer);List<PBMessage.PBDiscount> disInfo=(obj).dis_info;if(disInfo==null){}else{
// Each discount is a nested message under a String-typed header. StartSubItem opens a
// length-delimited region, the PBDiscount overload of Write fills it, and EndSubItem closes it so
// that the length prefix matches the bytes written.
foreach(PBMessage.PBDiscount discount in disInfo){ProtoWriter.WriteFieldHeader(4,ProtoBuf.WireType.String,writer);ProtoBuf.SubItemToken token=ProtoWriter.StartSubItem(discount,writer);Write(discount,writer);ProtoWriter.EndSubItem(token,writer);}}int frist=(obj).frist;ProtoWriter.WriteFieldHeader(5,ProtoBuf.WireType.Variant,writer);ProtoWriter.WriteInt32(frist,writer);ProtoWriter.AppendExtensionData((IExtensible)obj,writer);}
/// <summary>
/// Fields may arrive in any order or be absent; each case sets only its own member, and absent
/// fields keep whatever the created instance holds.
/// </summary>
private static PBMessage.Draw_Open_response Read(PBMessage.Draw_Open_response obj,ProtoReader reader){int field;while((field=reader.ReadFieldHeader())>0){switch(field){
// Field 1 is read as a 32-bit varint and replaces any earlier value.
case 1:{if((object)(obj)==null){PBMessage.Draw_Open_response created=new PBMessage.Draw_Open_response();ProtoReader.NoteObject(created,reader);obj=created;}int value=(reader).ReadInt32();(obj).free_times_gold=value;}break;
case 2:{if((object)(obj)==null){PBMessage.Draw_Open_response created=new PBMessage.Draw_Open_response();ProtoReader.NoteObject(created,reader);obj=created;}int value=(reader).ReadInt32();(obj).cd_time_gold=value;}break;
case 3:{if((object)(obj)==null){PBMessage.Draw_Open_response created=new PBMessage.Draw_Open_response();ProtoReader.NoteObject(created,reader);obj=created;}int value=(reader).ReadInt32();(obj).cd_time_dia=value;}break;
// Each discount is read by the PBDiscount overload of Read with a null seed, so each entry is a
// new instance. StartSubItem and EndSubItem limit that nested read to the sub-message's declared
// length, and then the next matching header is tried.
case 4:{if((object)(obj)==null){PBMessage.Draw_Open_response created=new PBMessage.Draw_Open_response();ProtoReader.NoteObject(created,reader);obj=created;}List<PBMessage.PBDiscount> list=(obj).dis_info;if(list==null){list=new List<PBMessage.PBDiscount>();}int fieldNumber=(reader).FieldNumber;do{List<PBMessage.PBDiscount> target=list;ProtoBuf.SubItemToken token=ProtoReader.StartSubItem(reader);PBMessage.PBDiscount item=Read((PBMessage.PBDiscount)null,reader);ProtoReader.EndSubItem(token,reader);target.Add(item);}while((reader).TryReadFieldHeader(fieldNumber));};break;
// Field 5 is the last field the writer emits, but the reader takes it whenever it appears.
case 5:{if((object)(obj)==null){PBMessage.Draw_Open_response created=new PBMessage.Draw_Open_response();ProtoReader.NoteObject(created,reader);obj=created;}int value=(reader).ReadInt32();(obj).frist=value;}break;
// Unknown fields are kept as extension data rather than dropped.
default:{if((object)(obj)==null){PBMessage.Draw_Open_response created=new PBMessage.Draw_Open_response();ProtoReader.NoteObject(created,reader);obj=created;}(reader).AppendExtensionData((IExtensible)obj);}break;
}}if((object)(obj)==null){PBMessage.Draw_Open_response created=new PBMessage.Draw_Open_response();ProtoReader.NoteObject(created,reader);obj=created;}return obj;}
/// <summary>
/// Two repeated int lists are written, field 1 before field 2, both unpacked. A null list and an
/// empty list both produce no bytes for their field.
/// </summary>
private static void Write(PBMessage.Draw_seven_Open_response obj,ProtoWriter writer){if((object)((object)obj).GetType()!=(object)typeof(PBMessage.Draw_seven_Open_response)){TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Draw_seven_Open_response),((object)obj).GetType());}List<int> days=(obj).day;if(days==null){}else{
// Each element of can_get_Day gets its own field-2 header, just as each day got a field-1 header.
foreach(int day in days){ProtoWriter.WriteFieldHeader(1,ProtoBuf.WireType.Variant,writer);ProtoWriter.WriteInt32(day,writer);}}List<int> canGetDays=(obj).can_get_Day;if(canGetDays==null){}else{
foreach(int canGetDay in canGetDays){ProtoWriter.WriteFieldHeader(2,ProtoBuf.WireType.Variant,writer);ProtoWriter.WriteInt32(canGetDay,writer);}}ProtoWriter.AppendExtensionData((IExtensible)obj,writer);}
/// <summary>
/// Both list fields are read by the same dual-encoding pattern used for ids, but with 32-bit reads.
/// </summary>
private static PBMessage.Draw_seven_Open_response Read(PBMessage.Draw_seven_Open_response obj,ProtoReader reader){int field;while((field=reader.ReadFieldHeader())>0){switch(field){
// Field 1 accepts either separate varints with repeating headers or one packed String block. For
// example, days [1, 2] unpacked are 08 01 08 02 and packed are 0A 02 01 02.
case 1:{if((object)(obj)==null){PBMessage.Draw_seven_Open_response created=new PBMessage.Draw_seven_Open_response();ProtoReader.NoteObject(created,reader);obj=created;}List<int> list=(obj).day;if(list==null){list=new List<int>();}if((reader).WireType!=ProtoBuf.WireType.String){int fieldNumber=(reader).FieldNumber;do{list.Add((reader).ReadInt32());}while((reader).TryReadFieldHeader(fieldNumber));}else{ProtoBuf.SubItemToken token=ProtoReader.StartSubItem(reader);
while(ProtoReader.HasSubValue(ProtoBuf.WireType.Variant,reader)){list.Add((reader).ReadInt32());}ProtoReader.EndSubItem(token,reader);}}break;
// Field 2 follows the same rules. The two lists are independent, so values from field 1 never go
// into the field-2 list.
case 2:{if((object)(obj)==null){PBMessage.Draw_seven_Open_response created=new PBMessage.Draw_seven_Open_response();ProtoReader.NoteObject(created,reader);obj=created;}List<int> list=(obj).can_get_Day;if(list==null){list=new List<int>();}if((reader).WireType!=ProtoBuf.WireType.String){int fieldNumber=(reader).FieldNumber;do{list.Add((reader).ReadInt32());}while((reader).TryReadFieldHeader(fieldNumber));}else{ProtoBuf.SubItemToken token=ProtoReader.StartSubItem(reader);
while(ProtoReader.HasSubValue(ProtoBuf.WireType.Variant,reader)){list.Add((reader).ReadInt32());}ProtoReader.EndSubItem(token,reader);}}break;
// Unknown fields are saved to extension data.
default:{if((object)(obj)==null){PBMessage.Draw_seven_Open_response created=new PBMessage.Draw_seven_Open_response();ProtoReader.NoteObject(created,reader);obj=created;}(reader).AppendExtensionData((IExtensible)obj);}break;
}}if((object)(obj)==null){PBMessage.Draw_seven_Open_response created=new PBMessage.Draw_seven_Open_response();ProtoReader.NoteObject(created,reader);obj=created;}return obj;}
/// <summary>
/// Single field: day is written as field 1 even when it is zero, followed by any extension data.
/// </summary>
private static void Write(PBMessage.Draw_seven_request obj,ProtoWriter writer){if((object)((object)obj).GetType()!=(object)typeof(PBMessage.Draw_seven_request)){TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Draw_seven_request),((object)obj).GetType());}int day=(obj).day;ProtoWriter.WriteFieldHeader(1,ProtoBuf.WireType.Variant,writer);ProtoWriter.WriteInt32(day,writer);ProtoWriter.AppendExtensionData((IExtensible)obj,writer);}
/// <summary>
/// A message without field 1 leaves day at the value the new instance starts with.
/// </summary>
private static PBMessage.Draw_seven_request Read(PBMessage.Draw_seven_request obj,ProtoReader reader){int field;while((field=reader.ReadFieldHeader())>0){switch(field){
// A repeated field 1 keeps only the last value read.
case 1:{if((object)(obj)==null){PBMessage.Draw_seven_request created=new PBMessage.Draw_seven_request();ProtoReader.NoteObject(created,reader);obj=created;}int value=(reader).ReadInt32();(obj).day=value;}break;
default:{if((object)(obj)==null){PBMessage.Draw_seven_request created=new PBMessage.Draw_seven_request();ProtoReader.NoteObject(created,reader);obj=created;}(reader).AppendExtensionData((IExtensible)obj);}break;
}}if((object)(obj)==null){PBMessage.Draw_seven_request created=new PBMessage.Draw_seven_request();ProtoReader.NoteObject(created,reader);obj=created;}return obj;}
/// <summary>
/// Single field: to_mail is written as a field-1 varint on every call, then extension data.
/// </summary>
private static void Write(PBMessage.Draw_seven_response obj,ProtoWriter writer){if((object)((object)obj).GetType()!=(object)typeof(PBMessage.Draw_seven_response)){TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Draw_seven_response),((object)obj).GetType());}int toMail=(obj).to_mail;ProtoWriter.WriteFieldHeader(1,ProtoBuf.WireType.Variant,writer);ProtoWriter.WriteInt32(toMail,writer);ProtoWriter.AppendExtensionData((IExtensible)obj,writer);}
/// <summary>
/// Reads the single to_mail field; any other field number goes to extension data.
/// </summary>
private static PBMessage.Draw_seven_response Read(PBMessage.Draw_seven_response obj,ProtoReader reader){int field;while((field=reader.ReadFieldHeader())>0){switch(field){
// Field 1 is read as a 32-bit varint; the last occurrence wins.
case 1:{if((object)(obj)==null){PBMessage.Draw_seven_response created=new PBMessage.Draw_seven_response();ProtoReader.NoteObject(created,reader);obj=created;}int value=(reader).ReadInt32();(obj).to_mail=value;}break;
default:{if((object)(obj)==null){PBMessage.Draw_seven_response created=new PBMessage.Draw_seven_response();ProtoReader.NoteObject(created,reader);obj=created;}(reader).AppendExtensionData((IExtensible)obj);}break;
}}if((object)(obj)==null){PBMessage.Draw_seven_response created=new PBMessage.Draw_seven_response();ProtoReader.NoteObject(created,reader);obj=created;}return obj;}
/// <summary>
/// Repeated nested PBPair items come first under field 1, each in its own length-delimited
/// sub-item, and a null list writes none. from then follows as a 64-bit varint under field 2 and is
/// written even when it is zero.
/// </summary>
private static void Write(PBMessage.Drop_push_response obj,ProtoWriter writer){if((object)((object)obj).GetType()!=(object)typeof(PBMessage.Drop_push_response)){TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Drop_push_response),((object)obj).GetType());}List<PBMessage.PBPair> items=(obj).items;if(items==null){}else{
// The token returned by StartSubItem must be passed to EndSubItem after the PBPair overload of
// Write has run, so that the nested length is backfilled for this pair.
foreach(PBMessage.PBPair pair in items){ProtoWriter.WriteFieldHeader(1,ProtoBuf.WireType.String,writer);ProtoBuf.SubItemToken token=ProtoWriter.StartSubItem(pair,writer);Write(pair,writer);ProtoWriter.EndSubItem(token,writer);}}long from=(obj).from;ProtoWriter.WriteFieldHeader(2,ProtoBuf.WireType.Variant,writer);ProtoWriter.WriteInt64(from,writer);ProtoWriter.AppendExtensionData((IExtensible)obj,writer);}
/// <summary>
/// The items pattern matches the one in the Do_draw_response reader: a run of field-1 sub-items is
/// read while the header repeats.
/// </summary>
private static PBMessage.Drop_push_response Read(PBMessage.Drop_push_response obj,ProtoReader reader){int field;while((field=reader.ReadFieldHeader())>0){switch(field){
// Each pair is read into a new instance inside its own sub-item bounds, and then added to the
// working list.
case 1:{if((object)(obj)==null){PBMessage.Drop_push_response created=new PBMessage.Drop_push_response();ProtoReader.NoteObject(created,reader);obj=created;}List<PBMessage.PBPair> list=(obj).items;if(list==null){list=new List<PBMessage.PBPair>();}int fieldNumber=(reader).FieldNumber;do{List<PBMessage.PBPair> target=list;ProtoBuf.SubItemToken token=ProtoReader.StartSubItem(reader);PBMessage.PBPair item=Read((PBMessage.PBPair)null,reader);ProtoReader.EndSubItem(token,reader);target.Add(item);}while((reader).TryReadFieldHeader(fieldNumber));};break;
// Field 2 is read with ReadInt64, matching the 64-bit write, so large values are not truncated.
case 2:{if((object)(obj)==null){PBMessage.Drop_push_response created=new PBMessage.Drop_push_response();ProtoReader.NoteObject(created,reader);obj=created;}long value=(reader).ReadInt64();(obj).from=value;}break;
// Unknown fields are appended to extension data.
default:{if((object)(obj)==null){PBMessage.Drop_push_response created=new PBMessage.Drop_push_response();ProtoReader.NoteObject(created,reader);obj=created;}(reader).AppendExtensionData((IExtensible)obj);}break;
}}if((object)(obj)==null){PBMessage.Drop_push_response created=new PBMessage.Drop_push_response();ProtoReader.NoteObject(created,reader);obj=created;}return obj;}
/// <summary>
/// Single field: action is written as field 1 on every call, then extension data.
/// </summary>
private static void Write(PBMessage.Duplicate_Action_request obj,ProtoWriter writer){if((object)((object)obj).GetType()!=(object)typeof(PBMessage.Duplicate_Action_request)){TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Duplicate_Action_request),((object)obj).GetType());}int action=(obj).action;ProtoWriter.WriteFieldHeader(1,ProtoBuf.WireType.Variant,writer);ProtoWriter.WriteInt32(action,writer);ProtoWriter.AppendExtensionData((IExtensible)obj,writer);}
/// <summary>
/// Reads the single action field with the usual lazy creation and extension-data fallback.
/// </summary>
private static PBMessage.Duplicate_Action_request Read(PBMessage.Duplicate_Action_request obj,ProtoReader reader){int field;while((field=reader.ReadFieldHeader())>0){switch(field){
// The last field-1 value wins if the field repeats.
case 1:{if((object)(obj)==null){PBMessage.Duplicate_Action_request created=new PBMessage.Duplicate_Action_request();ProtoReader.NoteObject(created,reader);obj=created;}int value=(reader).ReadInt32();(obj).action=value;}break;
default:{if((object)(obj)==null){PBMessage.Duplicate_Action_request created=new PBMessage.Duplicate_Action_request();ProtoReader.NoteObject(created,reader);obj=created;}(reader).AppendExtensionData((IExtensible)obj);}break;
}}if((object)(obj)==null){PBMessage.Duplicate_Action_request created=new PBMessage.Duplicate_Action_request();ProtoReader.NoteObject(created,reader);obj=created;}return obj;}
/// <summary>
/// type is always written as field 1. The param list follows as unpacked field-2 varints, one
/// header per element, and is skipped when null.
/// </summary>
private static void Write(PBMessage.Duplicate_Enter_request obj,ProtoWriter writer){if((object)((object)obj).GetType()!=(object)typeof(PBMessage.Duplicate_Enter_request)){TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Duplicate_Enter_request),((object)obj).GetType());}int type=(obj).type;ProtoWriter.WriteFieldHeader(1,ProtoBuf.WireType.Variant,writer);ProtoWriter.WriteInt32(type,writer);List<int> parameters=(obj).param;if(parameters==null){}else{
// Example: param [7, 8] produces 10 07 10 08, where 10 is field 2 with wire type Variant.
foreach(int parameter in parameters){ProtoWriter.WriteFieldHeader(2,ProtoBuf.WireType.Variant,writer);ProtoWriter.WriteInt32(parameter,writer);}}ProtoWriter.AppendExtensionData((IExtensible)obj,writer);}
/// <summary>
/// Reads type and param in any order; unknown fields go to extension data.
/// </summary>
private static PBMessage.Duplicate_Enter_request Read(PBMessage.Duplicate_Enter_request obj,ProtoReader reader){int field;while((field=reader.ReadFieldHeader())>0){switch(field){
// Field 1 sets type; a repeat overwrites it.
case 1:{if((object)(obj)==null){PBMessage.Duplicate_Enter_request created=new PBMessage.Duplicate_Enter_request();ProtoReader.NoteObject(created,reader);obj=created;}int value=(reader).ReadInt32();(obj).type=value;}break;
// Field 2 accepts both unpacked varints and a packed String block, as in the other integer lists.
// The packed form of [7, 8] is 12 02 07 08.
case 2:{if((object)(obj)==null){PBMessage.Duplicate_Enter_request created=new PBMessage.Duplicate_Enter_request();ProtoReader.NoteObject(created,reader);obj=created;}List<int> list=(obj).param;if(list==null){list=new List<int>();}if((reader).WireType!=ProtoBuf.WireType.String){int fieldNumber=(reader).FieldNumber;do{list.Add((reader).ReadInt32());}while((reader).TryReadFieldHeader(fieldNumber));}else{ProtoBuf.SubItemToken token=ProtoReader.StartSubItem(reader);
while(ProtoReader.HasSubValue(ProtoBuf.WireType.Variant,reader)){list.Add((reader).ReadInt32());}ProtoReader.EndSubItem(token,reader);}}break;
// Unknown fields are kept as extension data.
default:{if((object)(obj)==null){PBMessage.Duplicate_Enter_request created=new PBMessage.Duplicate_Enter_request();ProtoReader.NoteObject(created,reader);obj=created;}(reader).AppendExtensionData((IExtensible)obj);}break;
}}if((object)(obj)==null){PBMessage.Duplicate_Enter_request created=new PBMessage.Duplicate_Enter_request();ProtoReader.NoteObject(created,reader);obj=created;}return obj;}
/// <summary>
/// Three 32-bit fields are written in order as fields 1, 2 and 3, each with a Variant header, even
/// when zero, and then extension data.
/// </summary>
private static void Write(PBMessage.Duplicate_Having_Time_response obj,ProtoWriter writer){if((object)((object)obj).GetType()!=(object)typeof(PBMessage.Duplicate_Having_Time_response)){TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Duplicate_Having_Time_response),((object)obj).GetType());}int time=(obj).time;ProtoWriter.WriteFieldHeader(1,ProtoBuf.WireType.Variant,writer);ProtoWriter.WriteInt32(time,writer);int countDown=(obj).countDown;ProtoWriter.WriteFieldHeader(2,ProtoBuf.WireType.Variant,writer);ProtoWriter.WriteInt32(countDown,writer);int dungeonId=(obj).dungeonId;ProtoWriter.WriteFieldHeader(3,ProtoBuf.WireType.Variant,writer);ProtoWriter.WriteInt32(dungeonId,writer);ProtoWriter.AppendExtensionData((IExtensible)obj,writer);}
/// <summary>
/// Each of the three fields may appear in any order; an absent field leaves the new instance's
/// value unchanged.
/// </summary>
private static PBMessage.Duplicate_Having_Time_response Read(PBMessage.Duplicate_Having_Time_response obj,ProtoReader reader){int field;while((field=reader.ReadFieldHeader())>0){switch(field){
// Field 1 is read as a 32-bit varint into time.
case 1:{if((object)(obj)==null){PBMessage.Duplicate_Having_Time_response created=new PBMessage.Duplicate_Having_Time_response();ProtoReader.NoteObject(created,reader);obj=created;}int value=(reader).ReadInt32();(obj).time=value;}break;
// Field 2 is read into countDown.
case 2:{if((object)(obj)==null){PBMessage.Duplicate_Having_Time_response created=new PBMessage.Duplicate_Having_Time_response();ProtoReader.NoteObject(created,reader);obj=created;}int value=(reader).ReadInt32();(obj).countDown=value;}break;
// Field 3 is read into dungeonId.
case 3:{if((object)(obj)==null){PBMessage.Duplicate_Having_Time_response created=new PBMessage.Duplicate_Having_Time_response();ProtoReader.NoteObject(created,reader);obj=created;}int value=(reader).ReadInt32();(obj).dungeonId=value;}break;
// Unknown fields go to extension data, and the post-loop creation guarantees a non-null result for
// empty input.
default:{if((object)(obj)==null){PBMessage.Duplicate_Having_Time_response created=new PBMessage.Duplicate_Having_Time_response();ProtoReader.NoteObject(created,reader);obj=created;}(reader).AppendExtensionData((IExtensible)obj);}break;
}}if((object)(obj)==null){PBMessage.Duplicate_Having_Time_response created=new PBMessage.Duplicate_Having_Time_response();ProtoReader.NoteObject(created,reader);obj=created;}return obj;}
}
