/*
 * Converts a set of message objects to and from the protocol buffers wire format, with one Write
 * and one Read overload per message type, chosen by the argument's static type. Each Write emits
 * its known fields in ascending field-number order. It then appends any extension data held on the
 * object, so unknown fields kept during a read are written back out. Each Read loops over field
 * headers until the reader reports none left, creates its target object on the first field and
 * registers it with NoteObject. Nested messages and repeated message fields recurse into the
 * matching overloads inside StartSubItem/EndSubItem pairs, which frame the length-delimited
 * payload.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class MProtoBufSerializer : global::ProtoBuf.Meta.TypeModel
{
    private static void Write(PBMessage.Add_Buff_response obj, ProtoWriter dest)
    {
        // Only the exact type is accepted. An instance of a derived class goes to
        // ThrowUnexpectedSubtype rather than being written with only the base fields this method
        // knows.
        if ((object)obj.GetType() != (object)typeof(PBMessage.Add_Buff_response)) { ThrowUnexpectedSubtype(typeof(PBMessage.Add_Buff_response), obj.GetType()); }
        // Field 1 is written unconditionally, even when it is zero. For id = 5 the bytes are 0x08
        // (field 1 shifted left 3, or-ed with varint wire type 0) then 0x05. A negative value
        // takes ten varint bytes.
        long pData5 = (long)obj.id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt64(pData5, dest);
        // A null or empty list writes nothing. Each element becomes its own field-2 record rather
        // than one packed block, which is the form Read's case 2 consumes.
        List<PBMessage.PBBuff> nested_addBuffs7 = obj.addBuffs;
        if(nested_addBuffs7 != null) { var list7 = nested_addBuffs7; foreach(PBMessage.PBBuff subitem in list7) {
            // Wire type String marks a length-delimited payload, so the header byte is 0x12.
            // StartSubItem and EndSubItem must pair on the same token because the nested PBBuff's
            // length is only settled once its bytes are written.
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            SubItemToken So3 = ProtoWriter.StartSubItem(subitem, dest);
            Write(subitem, dest);
            ProtoWriter.EndSubItem(So3, dest);
        }}
        long pData10 = (long)obj.attackId;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt64(pData10, dest);
        // Runs after all known fields, so retained unknown fields always come last in the output.
        ProtoWriter.AppendExtensionData((IExtensible)obj, dest);
    }
    /// <summary>
    /// obj may be null or an existing instance to merge into, and incoming scalar fields overwrite
    /// its values. The result is never null: an empty payload still yields a new, registered
    /// instance.
    /// </summary>
    private static PBMessage.Add_Buff_response Read(PBMessage.Add_Buff_response obj, ProtoReader source)
    {
        int fieldNumber;
        // ReadFieldHeader returns zero or less at the end of the stream or of the enclosing
        // sub-item, which ends the loop. Fields may arrive in any order, and a repeated scalar
        // field overwrites the earlier value.
        while((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch(fieldNumber) {
                case 1: {
                    // Creation waits for the first field so that a caller-supplied obj is reused.
                    // NoteObject registers the new instance with the reader right after
                    // construction, before any field is assigned.
                    if(obj == null) { obj = new PBMessage.Add_Buff_response(); ProtoReader.NoteObject(obj, source); }
                    long num11 = (long)source.ReadInt64();
                    obj.id = (long)num11;
                }
                break;
                case 2: {
                    if(obj == null) { obj = new PBMessage.Add_Buff_response(); ProtoReader.NoteObject(obj, source); }
                    List<PBMessage.PBBuff> subitemlist42 = obj.addBuffs;
                    if(subitemlist42 == null) { subitemlist42 = new List<PBMessage.PBBuff>(); }
                    // Consecutive field-2 records are consumed in this one loop.
                    // TryReadFieldHeader advances only when the next header carries the same field
                    // number; otherwise it leaves that header for the outer while loop.
                    int fieldNumber42 = source.FieldNumber;
                    do { List<PBMessage.PBBuff> localList = subitemlist42; SubItemToken token = ProtoReader.StartSubItem(source);
                        // Each element is read into a new PBBuff (null is passed, so nothing is
                        // merged) inside its own length-delimited window. EndSubItem closes that
                        // window before the item is appended, keeping list order equal to wire
                        // order.
                        PBMessage.PBBuff item = Read((PBMessage.PBBuff)null, source); ProtoReader.EndSubItem(token, source); localList.Add(item);
                    } while(source.TryReadFieldHeader(fieldNumber42));
                }
                break;
                case 3: {
                    if(obj == null) { obj = new PBMessage.Add_Buff_response(); ProtoReader.NoteObject(obj, source); }
                    long num44 = (long)source.ReadInt64();
                    obj.attackId = (long)num44;
                }
                break;
                // Any unrecognised field number is kept as extension data on obj rather than
                // dropped, so Write can emit it again.
                default: {
                    if(obj == null) { obj = new PBMessage.Add_Buff_response(); ProtoReader.NoteObject(obj, source); }
                    source.AppendExtensionData(obj);
                }
                break;
            }
        }
        // Reached when no field arrived at all, for example a zero-length nested message, so
        // callers never receive null.
        if(obj == null) { obj = new PBMessage.Add_Buff_response(); ProtoReader.NoteObject(obj, source); }
        return obj;
    }
    /// <summary>
    /// Writes id as an Int64 varint in field 1, then skillId and level as Int32 varints in fields 2
    /// and 3, each one even when it is zero.
    /// </summary>
    private static void Write(PBMessage.Add_skills_response obj, ProtoWriter dest)
    {
        if ((object)obj.GetType() != (object)typeof(PBMessage.Add_skills_response)) { ThrowUnexpectedSubtype(typeof(PBMessage.Add_skills_response), obj.GetType()); }
        long pData33 = (long)obj.id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt64(pData33, dest);
        int pData34 = (int)obj.skillId;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(pData34, dest);
        // For level = 3 the field-3 output is 0x18 0x03. A negative Int32 is sign-extended, so it
        // also takes ten varint bytes.
        int pData35 = (int)obj.level;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(pData35, dest);
        ProtoWriter.AppendExtensionData((IExtensible)obj, dest);
    }
    private static PBMessage.Add_skills_response Read(PBMessage.Add_skills_response obj, ProtoReader source)
    {
        int fieldNumber;
        // Three known field numbers are handled; every other number falls to the default branch
        // and is kept as extension data.
        while((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch(fieldNumber) {
                case 1: {
                    if(obj == null) { obj = new PBMessage.Add_skills_response(); ProtoReader.NoteObject(obj, source); }
                    long num45 = (long)source.ReadInt64();
                    obj.id = (long)num45;
                }
                break;
                case 2: {
                    if(obj == null) { obj = new PBMessage.Add_skills_response(); ProtoReader.NoteObject(obj, source); }
                    int num51 = (int)source.ReadInt32();
                    obj.skillId = (int)num51;
                }
                break;
                case 3: {
                    if(obj == null) { obj = new PBMessage.Add_skills_response(); ProtoReader.NoteObject(obj, source); }
                    int num53 = (int)source.ReadInt32();
                    obj.level = (int)num53;
                }
                break;
                default: {
                    if(obj == null) { obj = new PBMessage.Add_skills_response(); ProtoReader.NoteObject(obj, source); }
                    source.AppendExtensionData(obj);
                }
                break;
            }
        }
        if(obj == null) { obj = new PBMessage.Add_skills_response(); ProtoReader.NoteObject(obj, source); }
        return obj;
    }
    /// <summary>
    /// Writes each entry of ids as a separate field-1 varint record, never as a packed block. A
    /// null list writes only the extension data.
    /// </summary>
    private static void Write(PBMessage.Add_TempFriend_request obj, ProtoWriter dest)
    {
        if ((object)obj.GetType() != (object)typeof(PBMessage.Add_TempFriend_request)) { ThrowUnexpectedSubtype(typeof(PBMessage.Add_TempFriend_request), obj.GetType()); }
        List<long> nested_ids73 = obj.ids;
        if(nested_ids73 != null) { var list73 = nested_ids73; foreach(long val in list73) {
            long pData75 = (long)val;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt64(pData75, dest);
        }}
        ProtoWriter.AppendExtensionData((IExtensible)obj, dest);
    }
    private static PBMessage.Add_TempFriend_request Read(PBMessage.Add_TempFriend_request obj, ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch(fieldNumber) {
                case 1: {
                    if(obj == null) { obj = new PBMessage.Add_TempFriend_request(); ProtoReader.NoteObject(obj, source); }
                    List<long> list73 = obj.ids;
                    if(list73 == null) { list73 = new List<long>(); }
                    // Both encodings of a repeated int64 are accepted: separate varint records
                    // (wire type Variant) or one packed length-delimited block (wire type String).
                    // A reader takes either form regardless of which one Write produces.
                    if (source.WireType != WireType.String)
                    {
                        // Unpacked form: each record holds one value, and TryReadFieldHeader pulls
                        // in the following records while they keep field number 1.
                        int fieldNumber76 = source.FieldNumber;
                        do { list73.Add((long)source.ReadInt64());
                        } while(source.TryReadFieldHeader(fieldNumber76));
                    }
                    else
                    {
                        // Packed form: the block's length bounds the sub-item, and HasSubValue
                        // stays true while bytes remain in it. For example, a 3-byte block 0x01
                        // 0x96 0x01 yields the values 1 and 150.
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        while (ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                        {
                            list73.Add((long)source.ReadInt64());
                        }
                        ProtoReader.EndSubItem(token, source);
                    }
                }
                break;
                default: {
                    if(obj == null) { obj = new PBMessage.Add_TempFriend_request(); ProtoReader.NoteObject(obj, source); }
                    source.AppendExtensionData(obj);
                }
                break;
            }
        }
        if(obj == null) { obj = new PBMessage.Add_TempFriend_request(); ProtoReader.NoteObject(obj, source); }
        return obj;
    }
    /// <summary>
    /// Writes each PBPair of info as its own length-delimited field-1 record through the PBPair
    /// overload of Write.
    /// </summary>
    private static void Write(PBMessage.Add_times_info_response obj, ProtoWriter dest)
    {
        if ((object)obj.GetType() != (object)typeof(PBMessage.Add_times_info_response)) { ThrowUnexpectedSubtype(typeof(PBMessage.Add_times_info_response), obj.GetType()); }
        List<PBMessage.PBPair> nested_info15 = obj.info;
        if(nested_info15 != null) { var list15 = nested_info15; foreach(PBMessage.PBPair subitem in list15) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            SubItemToken So16 = ProtoWriter.StartSubItem(subitem, dest);
            Write(subitem, dest);
            ProtoWriter.EndSubItem(So16, dest);
        }}
        ProtoWriter.AppendExtensionData((IExtensible)obj, dest);
    }
    private static PBMessage.Add_times_info_response Read(PBMessage.Add_times_info_response obj, ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch(fieldNumber) {
                case 1: {
                    if(obj == null) { obj = new PBMessage.Add_times_info_response(); ProtoReader.NoteObject(obj, source); }
                    List<PBMessage.PBPair> subitemlist48 = obj.info;
                    if(subitemlist48 == null) { subitemlist48 = new List<PBMessage.PBPair>(); }
                    // Consecutive field-1 records are gathered in one pass. Each element is read
                    // from null, so every entry is a new PBPair rather than a merge into an
                    // earlier one.
                    int fieldNumber48 = source.FieldNumber;
                    do { List<PBMessage.PBPair> localList = subitemlist48; SubItemToken token = ProtoReader.StartSubItem(source);
                        PBMessage.PBPair item = Read((PBMessage.PBPair)null, source); ProtoReader.EndSubItem(token, source); localList.Add(item);
                    } while(source.TryReadFieldHeader(fieldNumber48));
                }
                break;
                default: {
                    if(obj == null) { obj = new PBMessage.Add_times_info_response(); ProtoReader.NoteObject(obj, source); }
                    source.AppendExtensionData(obj);
                }
                break;
            }
        }
        if(obj == null) { obj = new PBMessage.Add_times_info_response(); ProtoReader.NoteObject(obj, source); }
        return obj;
    }
    /// <summary>
    /// gold and exp are optional nested messages. A null value omits its field entirely, unlike the
    /// scalar fields in the other Write methods, which are always written.
    /// </summary>
    private static void Write(PBMessage.Add_times_response obj, ProtoWriter dest)
    {
        if ((object)obj.GetType() != (object)typeof(PBMessage.Add_times_response)) { ThrowUnexpectedSubtype(typeof(PBMessage.Add_times_response), obj.GetType()); }
        PBMessage.PBPair nested_gold58 = obj.gold;
        if(nested_gold58 != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            SubItemToken So59 = ProtoWriter.StartSubItem(nested_gold58, dest);
            Write(nested_gold58, dest);
            ProtoWriter.EndSubItem(So59, dest);
        }
        PBMessage.PBPair nested_exp61 = obj.exp;
        if(nested_exp61 != null) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            SubItemToken So62 = ProtoWriter.StartSubItem(nested_exp61, dest);
            Write(nested_exp61, dest);
            ProtoWriter.EndSubItem(So62, dest);
        }
        ProtoWriter.AppendExtensionData((IExtensible)obj, dest);
    }
    private static PBMessage.Add_times_response Read(PBMessage.Add_times_response obj, ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch(fieldNumber) {
                case 1: {
                    if(obj == null) { obj = new PBMessage.Add_times_response(); ProtoReader.NoteObject(obj, source); }
                    // Passing the current gold to Read merges the incoming bytes into it. If field
                    // 1 appears twice, the second payload is merged into the result of the first,
                    // as protobuf does for singular message fields.
                    var value51 = obj.gold;
                    SubItemToken token = ProtoReader.StartSubItem(source); var newValue51 = Read(value51, source); ProtoReader.EndSubItem(token, source);
                    // Assigned only when Read returns non-null, so an existing gold is never
                    // replaced by null here.
                    if ((object)newValue51 != null) { obj.gold = newValue51; }
                }
                break;
                case 2: {
                    if(obj == null) { obj = new PBMessage.Add_times_response(); ProtoReader.NoteObject(obj, source); }
                    // Same merge rule as gold: an exp already on obj receives the field-2 bytes
                    // instead of being replaced by a new object.
                    var value52 = obj.exp;
                    SubItemToken token = ProtoReader.StartSubItem(source); var newValue52 = Read(value52, source); ProtoReader.EndSubItem(token, source);
                    if ((object)newValue52 != null) { obj.exp = newValue52; }
                }
                break;
                default: {
                    if(obj == null) { obj = new PBMessage.Add_times_response(); ProtoReader.NoteObject(obj, source); }
                    source.AppendExtensionData(obj);
                }
                break;
            }
        }
        if(obj == null) { obj = new PBMessage.Add_times_response(); ProtoReader.NoteObject(obj, source); }
        return obj;
    }
    /// <summary>
    /// Same layout as Add_TempFriend_request: ids in field 1, with one varint record per element.
    /// </summary>
    private static void Write(PBMessage.Agree_AddFriend_request obj, ProtoWriter dest)
    {
        if ((object)obj.GetType() != (object)typeof(PBMessage.Agree_AddFriend_request)) { ThrowUnexpectedSubtype(typeof(PBMessage.Agree_AddFriend_request), obj.GetType()); }
        List<long> nested_ids76 = obj.ids;
        if(nested_ids76 != null) { var list76 = nested_ids76; foreach(long val in list76) {
            long pData78 = (long)val;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt64(pData78, dest);
        }}
        ProtoWriter.AppendExtensionData((IExtensible)obj, dest);
    }
    private static PBMessage.Agree_AddFriend_request Read(PBMessage.Agree_AddFriend_request obj, ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch(fieldNumber) {
                case 1: {
                    if(obj == null) { obj = new PBMessage.Agree_AddFriend_request(); ProtoReader.NoteObject(obj, source); }
                    List<long> list76 = obj.ids;
                    if(list76 == null) { list76 = new List<long>(); }
                    // Both unpacked and packed encodings of field 1 are accepted here as well, and
                    // both branches add to the same list.
                    if (source.WireType != WireType.String)
                    {
                        int fieldNumber79 = source.FieldNumber;
                        do { list76.Add((long)source.ReadInt64());
                        } while(source.TryReadFieldHeader(fieldNumber79));
                    }
                    else
                    {
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        while (ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                        {
                            list76.Add((long)source.ReadInt64());
                        }
                        ProtoReader.EndSubItem(token, source);
                    }
                }
                break;
                default: {
                    if(obj == null) { obj = new PBMessage.Agree_AddFriend_request(); ProtoReader.NoteObject(obj, source); }
                    source.AppendExtensionData(obj);
                }
                break;
            }
        }
        if(obj == null) { obj = new PBMessage.Agree_AddFriend_request(); ProtoReader.NoteObject(obj, source); }
        return obj;
    }
    /// <summary>
    /// The request and the response share one shape: a single optional PBAI_Action in field 1,
    /// written only when it is non-null.
    /// </summary>
    private static void Write(PBMessage.AI_Action_Synchronize_request obj, ProtoWriter dest)
    {
        if ((object)obj.GetType() != (object)typeof(PBMessage.AI_Action_Synchronize_request)) { ThrowUnexpectedSubtype(typeof(PBMessage.AI_Action_Synchronize_request), obj.GetType()); }
        PBMessage.PBAI_Action nested_action85 = obj.action;
        if(nested_action85 != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            SubItemToken So86 = ProtoWriter.StartSubItem(nested_action85, dest);
            Write(nested_action85, dest);
            ProtoWriter.EndSubItem(So86, dest);
        }
        ProtoWriter.AppendExtensionData((IExtensible)obj, dest);
    }
    private static PBMessage.AI_Action_Synchronize_request Read(PBMessage.AI_Action_Synchronize_request obj, ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch(fieldNumber) {
                case 1: {
                    if(obj == null) { obj = new PBMessage.AI_Action_Synchronize_request(); ProtoReader.NoteObject(obj, source); }
                    var value85 = obj.action;
                    // The sub-item token limits the PBAI_Action overload of Read to this field's
                    // length. It therefore stops at the end of the nested message instead of
                    // consuming the fields that follow.
                    SubItemToken Si = ProtoReader.StartSubItem(source); var newValue85 = Read(value85, source); ProtoReader.EndSubItem(Si, source);
                    if ((object)newValue85 != null) { obj.action = newValue85; }
                }
                break;
                default: {
                    if(obj == null) { obj = new PBMessage.AI_Action_Synchronize_request(); ProtoReader.NoteObject(obj, source); }
                    source.AppendExtensionData(obj);
                }
                break;
            }
        }
        if(obj == null) { obj = new PBMessage.AI_Action_Synchronize_request(); ProtoReader.NoteObject(obj, source); }
        return obj;
    }
    /// <summary>
    /// Matches the request's Write except for the type passed to the exact-type check.
    /// </summary>
    private static void Write(PBMessage.AI_Action_Synchronize_response obj, ProtoWriter dest)
    {
        if ((object)obj.GetType() != (object)typeof(PBMessage.AI_Action_Synchronize_response)) { ThrowUnexpectedSubtype(typeof(PBMessage.AI_Action_Synchronize_response), obj.GetType()); }
        PBMessage.PBAI_Action nested_action87 = obj.action;
        if(nested_action87 != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            SubItemToken So88 = ProtoWriter.StartSubItem(nested_action87, dest);
            Write(nested_action87, dest);
            ProtoWriter.EndSubItem(So88, dest);
        }
        ProtoWriter.AppendExtensionData((IExtensible)obj, dest);
    }
    private static PBMessage.AI_Action_Synchronize_response Read(PBMessage.AI_Action_Synchronize_response obj, ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch(fieldNumber) {
                case 1: {
                    if(obj == null) { obj = new PBMessage.AI_Action_Synchronize_response(); ProtoReader.NoteObject(obj, source); }
                    var value87 = obj.action;
                    SubItemToken Si = ProtoReader.StartSubItem(source); var newValue87 = Read(value87, source); ProtoReader.EndSubItem(Si, source);
                    // Merges into any existing action and keeps it when Read yields null.
                    if ((object)newValue87 != null) { obj.action = newValue87; }
                }
                break;
                default: {
                    if(obj == null) { obj = new PBMessage.AI_Action_Synchronize_response(); ProtoReader.NoteObject(obj, source); }
                    source.AppendExtensionData(obj);
                }
                break;
            }
        }
        if(obj == null) { obj = new PBMessage.AI_Action_Synchronize_response(); ProtoReader.NoteObject(obj, source); }
        return obj;
    }
    /// <summary>
    /// values is written as repeated field-1 PBPair records. List order is the order on the wire,
    /// and Read appends in wire order, so order survives a round trip.
    /// </summary>
    private static void Write(PBMessage.all_title_response obj, ProtoWriter dest)
    {
        if ((object)obj.GetType() != (object)typeof(PBMessage.all_title_response)) { ThrowUnexpectedSubtype(typeof(PBMessage.all_title_response), obj.GetType()); }
        List<PBMessage.PBPair> nested_values95 = obj.values;
        if(nested_values95 != null) { var list95 = nested_values95; foreach(PBMessage.PBPair subitem in list95) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            SubItemToken So96 = ProtoWriter.StartSubItem(subitem, dest);
            Write(subitem, dest);
            ProtoWriter.EndSubItem(So96, dest);
        }}
        ProtoWriter.AppendExtensionData((IExtensible)obj, dest);
    }
    private static PBMessage.all_title_response Read(PBMessage.all_title_response obj, ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch(fieldNumber) {
                case 1: {
                    if(obj == null) { obj = new PBMessage.all_title_response(); ProtoReader.NoteObject(obj, source); }
                    List<PBMessage.PBPair> subitemlist101 = obj.values;
                    if(subitemlist101 == null) { subitemlist101 = new List<PBMessage.PBPair>(); }
                    int fieldNumber101 = source.FieldNumber;
                    do { List<PBMessage.PBPair> localList = subitemlist101; SubItemToken token = ProtoReader.StartSubItem(source);
                        // Each PBPair is read in its own window and appended only after EndSubItem
                        // returns.
                        PBMessage.PBPair item = Read((PBMessage.PBPair)null, source); ProtoReader.EndSubItem(token, source); localList.Add(item);
                    } while(source.TryReadFieldHeader(fieldNumber101));
                }
                break;
                default: {
                    if(obj == null) { obj = new PBMessage.all_title_response(); ProtoReader.NoteObject(obj, source); }
                    source.AppendExtensionData(obj);
                }
                break;
            }
        }
        if(obj == null) { obj = new PBMessage.all_title_response(); ProtoReader.NoteObject(obj, source); }
        return obj;
    }
    /// <summary>
    /// A single Int32 field, times, is always written; times = 0 gives the two bytes 0x08 0x00.
    /// </summary>
    private static void Write(PBMessage.Ap_request obj, ProtoWriter dest)
    {
        if ((object)obj.GetType() != (object)typeof(PBMessage.Ap_request)) { ThrowUnexpectedSubtype(typeof(PBMessage.Ap_request), obj.GetType()); }
        int pData100 = (int)obj.times;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(pData100, dest);
        ProtoWriter.AppendExtensionData((IExtensible)obj, dest);
    }
    private static PBMessage.Ap_request Read(PBMessage.Ap_request obj, ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch(fieldNumber) {
                case 1: {
                    if(obj == null) { obj = new PBMessage.Ap_request(); ProtoReader.NoteObject(obj, source); }
                    // The value is read as a varint whether or not it was sign-extended to ten
                    // bytes when written.
                    int num103 = (int)source.ReadInt32();
                    obj.times = (int)num103;
                }
                break;
                default: {
                    if(obj == null) { obj = new PBMessage.Ap_request(); ProtoReader.NoteObject(obj, source); }
                    source.AppendExtensionData(obj);
                }
                break;
            }
        }
        if(obj == null) { obj = new PBMessage.Ap_request(); ProtoReader.NoteObject(obj, source); }
        return obj;
    }
    /// <summary>
    /// Writes ap, then has_bought_times, as fields 1 and 2. For ap = 120 and has_bought_times = 2
    /// the output is 0x08 0x78 0x10 0x02, since 120 fits in one varint byte.
    /// </summary>
    private static void Write(PBMessage.Ap_response obj, ProtoWriter dest)
    {
        if ((object)obj.GetType() != (object)typeof(PBMessage.Ap_response)) { ThrowUnexpectedSubtype(typeof(PBMessage.Ap_response), obj.GetType()); }
        int pData104 = (int)obj.ap;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(pData104, dest);
        int pData105 = (int)obj.has_bought_times;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(pData105, dest);
        ProtoWriter.AppendExtensionData((IExtensible)obj, dest);
    }
    /// <summary>
    /// Fields absent from the stream leave the values already on obj, or the type's defaults on a
    /// new instance, because only fields that are present get assigned.
    /// </summary>
    private static PBMessage.Ap_response Read(PBMessage.Ap_response obj, ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch(fieldNumber) {
                case 1: {
                    if(obj == null) { obj = new PBMessage.Ap_response(); ProtoReader.NoteObject(obj, source); }
                    int num106 = (int)source.ReadInt32();
                    obj.ap = (int)num106;
                }
                break;
                case 2: {
                    if(obj == null) { obj = new PBMessage.Ap_response(); ProtoReader.NoteObject(obj, source); }
                    int num108 = (int)source.ReadInt32();
                    obj.has_bought_times = (int)num108;
                }
                break;
                default: {
                    if(obj == null) { obj = new PBMessage.Ap_response(); ProtoReader.NoteObject(obj, source); }
                    source.AppendExtensionData(obj);
                }
                break;
            }
        }
        // An empty payload produces an Ap_response whose ap and has_bought_times keep the type's
        // default values.
        if(obj == null) { obj = new PBMessage.Ap_response(); ProtoReader.NoteObject(obj, source); }
        return obj;
    }
}
