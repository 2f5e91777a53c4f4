/*
 * Converts a group of request and response message types to and from the protobuf wire format,
 * with one Write and one Read overload per type. Each Write first rejects any runtime subtype,
 * then emits the known fields in ascending field-number order as varints, and finally appends any
 * extension data the object carries. Each Read loops over field headers until the reader reports
 * zero, creates the target object on first need, stores each known field, and keeps unrecognised
 * fields as extension data so a later Write can emit them again. The one nested message,
 * PBElemental inside Elemental_create_add_response, is framed with sub-item tokens and handed to
 * the PBElemental overloads of this same class. Some fields are written only when non-zero or
 * non-null, so a Read of such a message leaves those members untouched when they are absent.
 */
using System;
using System.Runtime.CompilerServices;
using ProtoBuf;
using ProtoBuf.Meta;
using ProtoBuf.Serializers;

public sealed partial class MProtoBufSerializer : TypeModel
{
    /// <summary>
    /// Writes lv as field 1 with varint wire type. For example, lv = 5 produces the header byte
    /// 0x08 ((1 &lt;&lt; 3) | 0) followed by 0x05.
    /// </summary>
    private static void Write(PBMessage.Ele_Tujian_Fetter_Uplevel_response obj, ProtoWriter dest)
    {
        // Only the exact message type is accepted, because these fields are all this method knows
        // how to write. A derived instance would otherwise lose its extra members without any
        // error, so ThrowUnexpectedSubtype raises an exception instead.
        if (((object) obj).GetType() != typeof(PBMessage.Ele_Tujian_Fetter_Uplevel_response))
            TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Ele_Tujian_Fetter_Uplevel_response), ((object) obj).GetType());
        int num = obj.lv;
        // lv has no zero check, so the header and value are written even when lv is 0, and the
        // field is always present on the wire.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num, dest);
        // Writes out unknown fields that Read stored in the object's extension data, after the
        // known fields. Without this call, fields the reader did not recognise would be dropped on
        // a round trip.
        ProtoWriter.AppendExtensionData((IExtensible) obj, dest);
    }

    /// <summary>
    /// Fills obj when a caller passes an existing instance, or creates one when obj is null, and
    /// returns the instance that was filled. Callers must use the return value, because the
    /// instance passed in may be null.
    /// </summary>
    private static PBMessage.Ele_Tujian_Fetter_Uplevel_response Read(
      PBMessage.Ele_Tujian_Fetter_Uplevel_response obj,
      ProtoReader source)
    {
        int fieldNumber;
        // ReadFieldHeader returns 0 at the end of the message or of the current sub-item, which
        // ends the loop. Any positive field number selects a case below.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    // The object is created only when the first field arrives, and NoteObject
                    // registers the new instance with the reader.
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new PBMessage.Ele_Tujian_Fetter_Uplevel_response(), source);
                    // If field 1 appears more than once, each later value overwrites the earlier
                    // one, so the last value wins.
                    int num = source.ReadInt32();
                    obj.lv = num;
                    continue;
                default:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new PBMessage.Ele_Tujian_Fetter_Uplevel_response(), source);
                    // For a field number with no case, this consumes the field's payload and
                    // stores its raw bytes on the object. That advances the reader so the loop can
                    // continue, and it lets Write reproduce the field.
                    source.AppendExtensionData((IExtensible) obj);
                    continue;
            }
        }
        // With empty input, the loop never runs, so this still returns a new default instance
        // rather than null.
        if (obj == null)
            ProtoReader.NoteObject(obj = new PBMessage.Ele_Tujian_Fetter_Uplevel_response(), source);
        return obj;
    }

    private static void Write(PBMessage.Ele_Tujian_Open_response obj, ProtoWriter dest)
    {
        if (((object) obj).GetType() != typeof(PBMessage.Ele_Tujian_Open_response))
            TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Ele_Tujian_Open_response), ((object) obj).GetType());
        // elevate is always written as field 1, so false goes on the wire as the varint 0 and true
        // as 1.
        bool flag = obj.elevate;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteBoolean(flag, dest);
        ProtoWriter.AppendExtensionData((IExtensible) obj, dest);
    }

    private static PBMessage.Ele_Tujian_Open_response Read(
      PBMessage.Ele_Tujian_Open_response obj,
      ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new PBMessage.Ele_Tujian_Open_response(), source);
                    // The decoded boolean is turned into 1 or 0 and then compared against 0, so
                    // the net effect is that elevate receives exactly the value ReadBoolean
                    // returned.
                    int num = source.ReadBoolean() ? 1 : 0;
                    obj.elevate = num != 0;
                    continue;
                default:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new PBMessage.Ele_Tujian_Open_response(), source);
                    source.AppendExtensionData((IExtensible) obj);
                    continue;
            }
        }
        if (obj == null)
            ProtoReader.NoteObject(obj = new PBMessage.Ele_Tujian_Open_response(), source);
        return obj;
    }

    private static void Write(PBMessage.Ele_Tujian_upExp_response obj, ProtoWriter dest)
    {
        if (((object) obj).GetType() != typeof(PBMessage.Ele_Tujian_upExp_response))
            TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Ele_Tujian_upExp_response), ((object) obj).GetType());
        // Writes lv as field 1 and then exp as field 2. For example, lv = 3 and exp = 120 encode
        // as 08 03 10 78, where 0x10 is (2 << 3) | 0 and 120 fits in a single varint byte because
        // it is below 128.
        int num1 = obj.lv;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num1, dest);
        int num2 = obj.exp;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num2, dest);
        ProtoWriter.AppendExtensionData((IExtensible) obj, dest);
    }

    private static PBMessage.Ele_Tujian_upExp_response Read(
      PBMessage.Ele_Tujian_upExp_response obj,
      ProtoReader source)
    {
        // Fields can arrive in any order. Each case assigns only its own member, so the field
        // order on the wire does not change the result.
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new PBMessage.Ele_Tujian_upExp_response(), source);
                    int num1 = source.ReadInt32();
                    obj.lv = num1;
                    continue;
                case 2:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new PBMessage.Ele_Tujian_upExp_response(), source);
                    int num2 = source.ReadInt32();
                    obj.exp = num2;
                    continue;
                default:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new PBMessage.Ele_Tujian_upExp_response(), source);
                    source.AppendExtensionData((IExtensible) obj);
                    continue;
            }
        }
        if (obj == null)
            ProtoReader.NoteObject(obj = new PBMessage.Ele_Tujian_upExp_response(), source);
        return obj;
    }

    private static void Write(PBMessage.Elemental_add_exp_request obj, ProtoWriter dest)
    {
        if (((object) obj).GetType() != typeof(PBMessage.Elemental_add_exp_request))
            TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Elemental_add_exp_request), ((object) obj).GetType());
        // The three ints elementalId, itemId and num are written as fields 1, 2 and 3, each one
        // unconditionally, so zeros are also encoded.
        int num1 = obj.elementalId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num1, dest);
        int num2 = obj.itemId;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num2, dest);
        // num is field 3. A reader that maps these numbers differently would put the values into
        // the wrong members.
        int num3 = obj.num;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num3, dest);
        ProtoWriter.AppendExtensionData((IExtensible) obj, dest);
    }

    /// <summary>
    /// Fills elementalId, itemId and num from fields 1 to 3. When a field is absent, the member
    /// keeps whatever value the instance already had.
    /// </summary>
    private static PBMessage.Elemental_add_exp_request Read(
      PBMessage.Elemental_add_exp_request obj,
      ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new PBMessage.Elemental_add_exp_request(), source);
                    int num1 = source.ReadInt32();
                    obj.elementalId = num1;
                    continue;
                case 2:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new PBMessage.Elemental_add_exp_request(), source);
                    int num2 = source.ReadInt32();
                    obj.itemId = num2;
                    continue;
                case 3:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new PBMessage.Elemental_add_exp_request(), source);
                    int num3 = source.ReadInt32();
                    obj.num = num3;
                    continue;
                default:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new PBMessage.Elemental_add_exp_request(), source);
                    source.AppendExtensionData((IExtensible) obj);
                    continue;
            }
        }
        if (obj == null)
            ProtoReader.NoteObject(obj = new PBMessage.Elemental_add_exp_request(), source);
        return obj;
    }

    /// <summary>
    /// Has the same three-field layout as the add-exp request, except that field 2 holds level
    /// instead of itemId.
    /// </summary>
    private static void Write(PBMessage.Elemental_add_exp_response obj, ProtoWriter dest)
    {
        if (((object) obj).GetType() != typeof(PBMessage.Elemental_add_exp_response))
            TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Elemental_add_exp_response), ((object) obj).GetType());
        int num1 = obj.elementalId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num1, dest);
        int num2 = obj.level;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num2, dest);
        int num3 = obj.exp;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num3, dest);
        ProtoWriter.AppendExtensionData((IExtensible) obj, dest);
    }

    /// <summary>
    /// Maps field 1 to elementalId, field 2 to level and field 3 to exp. Any other field number
    /// goes to extension data.
    /// </summary>
    private static PBMessage.Elemental_add_exp_response Read(
      PBMessage.Elemental_add_exp_response obj,
      ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new PBMessage.Elemental_add_exp_response(), source);
                    int num1 = source.ReadInt32();
                    obj.elementalId = num1;
                    continue;
                case 2:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new PBMessage.Elemental_add_exp_response(), source);
                    int num2 = source.ReadInt32();
                    obj.level = num2;
                    continue;
                case 3:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new PBMessage.Elemental_add_exp_response(), source);
                    int num3 = source.ReadInt32();
                    obj.exp = num3;
                    continue;
                default:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new PBMessage.Elemental_add_exp_response(), source);
                    source.AppendExtensionData((IExtensible) obj);
                    continue;
            }
        }
        if (obj == null)
            ProtoReader.NoteObject(obj = new PBMessage.Elemental_add_exp_response(), source);
        return obj;
    }

    private static void Write(
      PBMessage.Elemental_add_fighting_request obj,
      ProtoWriter dest)
    {
        if (((object) obj).GetType() != typeof(PBMessage.Elemental_add_fighting_request))
            TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Elemental_add_fighting_request), ((object) obj).GetType());
        int num1 = obj.elementalId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num1, dest);
        // type is written unconditionally as field 2, whereas index (field 3) has the zero check
        // below.
        int num2 = obj.type;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num2, dest);
        int num3 = obj.index;
        // index is written only when it is non-zero, so an index of 0 leaves no bytes on the wire.
        // On Read, an absent field 3 means the member is not assigned and keeps its existing
        // value.
        if (num3 != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num3, dest);
        }
        ProtoWriter.AppendExtensionData((IExtensible) obj, dest);
    }

    /// <summary>
    /// Fills elementalId, type and index. Because a zero index is never written, an index that was
    /// 0 before writing only reads back as 0 if the target instance already holds 0.
    /// </summary>
    private static PBMessage.Elemental_add_fighting_request Read(
      PBMessage.Elemental_add_fighting_request obj,
      ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new PBMessage.Elemental_add_fighting_request(), source);
                    int num1 = source.ReadInt32();
                    obj.elementalId = num1;
                    continue;
                case 2:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new PBMessage.Elemental_add_fighting_request(), source);
                    int num2 = source.ReadInt32();
                    obj.type = num2;
                    continue;
                case 3:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new PBMessage.Elemental_add_fighting_request(), source);
                    int num3 = source.ReadInt32();
                    obj.index = num3;
                    continue;
                default:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new PBMessage.Elemental_add_fighting_request(), source);
                    source.AppendExtensionData((IExtensible) obj);
                    continue;
            }
        }
        if (obj == null)
            ProtoReader.NoteObject(obj = new PBMessage.Elemental_add_fighting_request(), source);
        return obj;
    }

    /// <summary>
    /// Uses the same layout as the add-fighting request: elementalId and type are always written,
    /// and index is written only when non-zero.
    /// </summary>
    private static void Write(
      PBMessage.Elemental_cancel_fighting_request obj,
      ProtoWriter dest)
    {
        if (((object) obj).GetType() != typeof(PBMessage.Elemental_cancel_fighting_request))
            TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Elemental_cancel_fighting_request), ((object) obj).GetType());
        int num1 = obj.elementalId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num1, dest);
        int num2 = obj.type;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num2, dest);
        int num3 = obj.index;
        if (num3 != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num3, dest);
        }
        ProtoWriter.AppendExtensionData((IExtensible) obj, dest);
    }

    /// <summary>
    /// Mirrors the add-fighting Read. Fields 1 to 3 go to elementalId, type and index, and any
    /// other field goes to extension data.
    /// </summary>
    private static PBMessage.Elemental_cancel_fighting_request Read(
      PBMessage.Elemental_cancel_fighting_request obj,
      ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new PBMessage.Elemental_cancel_fighting_request(), source);
                    int num1 = source.ReadInt32();
                    obj.elementalId = num1;
                    continue;
                case 2:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new PBMessage.Elemental_cancel_fighting_request(), source);
                    int num2 = source.ReadInt32();
                    obj.type = num2;
                    continue;
                case 3:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new PBMessage.Elemental_cancel_fighting_request(), source);
                    int num3 = source.ReadInt32();
                    obj.index = num3;
                    continue;
                default:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new PBMessage.Elemental_cancel_fighting_request(), source);
                    source.AppendExtensionData((IExtensible) obj);
                    continue;
            }
        }
        if (obj == null)
            ProtoReader.NoteObject(obj = new PBMessage.Elemental_cancel_fighting_request(), source);
        return obj;
    }

    /// <summary>
    /// Writes elementalId as field 1 unconditionally, then appends any extension data.
    /// </summary>
    private static void Write(PBMessage.Elemental_create_add_request obj, ProtoWriter dest)
    {
        if (((object) obj).GetType() != typeof(PBMessage.Elemental_create_add_request))
            TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Elemental_create_add_request), ((object) obj).GetType());
        int num = obj.elementalId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num, dest);
        ProtoWriter.AppendExtensionData((IExtensible) obj, dest);
    }

    private static PBMessage.Elemental_create_add_request Read(
      PBMessage.Elemental_create_add_request obj,
      ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new PBMessage.Elemental_create_add_request(), source);
                    int num = source.ReadInt32();
                    obj.elementalId = num;
                    continue;
                default:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new PBMessage.Elemental_create_add_request(), source);
                    source.AppendExtensionData((IExtensible) obj);
                    continue;
            }
        }
        if (obj == null)
            ProtoReader.NoteObject(obj = new PBMessage.Elemental_create_add_request(), source);
        return obj;
    }

    private static void Write(PBMessage.Elemental_create_add_response obj, ProtoWriter dest)
    {
        if (((object) obj).GetType() != typeof(PBMessage.Elemental_create_add_response))
            TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Elemental_create_add_response), ((object) obj).GetType());
        // When elemental is null, the whole of field 1 is skipped, so the message carries only its
        // extension data.
        PBMessage.PBElemental elemental = obj.elemental;
        if (elemental != null)
        {
            // WireType.String marks a length-delimited field. StartSubItem and EndSubItem supply
            // the length prefix around the bytes that the nested Write produces, so both calls
            // must surround that Write in this order.
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem((object) elemental, dest);
            MProtoBufSerializer.Write(elemental, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        ProtoWriter.AppendExtensionData((IExtensible) obj, dest);
    }

    private static PBMessage.Elemental_create_add_response Read(
      PBMessage.Elemental_create_add_response obj,
      ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new PBMessage.Elemental_create_add_response(), source);
                    // The existing nested instance, which may be null, is passed into Read, so a
                    // repeated field 1 merges into the same PBElemental instead of replacing it.
                    PBMessage.PBElemental elemental = obj.elemental;
                    // StartSubItem limits the reader to the nested message's length, so the inner
                    // Read stops at its end. EndSubItem then returns the reader to the outer
                    // message.
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    PBMessage.PBElemental pbElemental = MProtoBufSerializer.Read(elemental, source);
                    ProtoReader.EndSubItem(token, source);
                    // obj.elemental is replaced only by a non-null result, so a null return never
                    // clears an existing nested message.
                    if (pbElemental != null)
                        obj.elemental = pbElemental;
                    continue;
                default:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new PBMessage.Elemental_create_add_response(), source);
                    source.AppendExtensionData((IExtensible) obj);
                    continue;
            }
        }
        if (obj == null)
            ProtoReader.NoteObject(obj = new PBMessage.Elemental_create_add_response(), source);
        return obj;
    }

    /// <summary>
    /// Writes elementalId as field 1 unconditionally, then appends any extension data.
    /// </summary>
    private static void Write(PBMessage.Elemental_Forget_Skill_request obj, ProtoWriter dest)
    {
        if (((object) obj).GetType() != typeof(PBMessage.Elemental_Forget_Skill_request))
            TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Elemental_Forget_Skill_request), ((object) obj).GetType());
        int num = obj.elementalId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num, dest);
        ProtoWriter.AppendExtensionData((IExtensible) obj, dest);
    }

    /// <summary>
    /// Reads field 1 into elementalId and sends all other fields to extension data.
    /// </summary>
    private static PBMessage.Elemental_Forget_Skill_request Read(
      PBMessage.Elemental_Forget_Skill_request obj,
      ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new PBMessage.Elemental_Forget_Skill_request(), source);
                    int num = source.ReadInt32();
                    obj.elementalId = num;
                    continue;
                default:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new PBMessage.Elemental_Forget_Skill_request(), source);
                    source.AppendExtensionData((IExtensible) obj);
                    continue;
            }
        }
        if (obj == null)
            ProtoReader.NoteObject(obj = new PBMessage.Elemental_Forget_Skill_request(), source);
        return obj;
    }

    private static void Write(
      PBMessage.Elemental_Inherit_request obj,
      ProtoWriter dest)
    {
        if (((object) obj).GetType() != typeof(PBMessage.Elemental_Inherit_request))
            TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Elemental_Inherit_request), ((object) obj).GetType());
        // eleIdA and eleIdB are each written only when non-zero. If both are 0, only extension
        // data is emitted, and a Read of that output leaves both members as the target instance
        // already had them.
        int num1 = obj.eleIdA;
        if (num1 != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num1, dest);
        }
        int num2 = obj.eleIdB;
        if (num2 != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num2, dest);
        }
        ProtoWriter.AppendExtensionData((IExtensible) obj, dest);
    }

    /// <summary>
    /// Maps field 1 to eleIdA and field 2 to eleIdB. A missing field leaves its member unassigned.
    /// </summary>
    private static PBMessage.Elemental_Inherit_request Read(
      PBMessage.Elemental_Inherit_request obj,
      ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new PBMessage.Elemental_Inherit_request(), source);
                    int num1 = source.ReadInt32();
                    obj.eleIdA = num1;
                    continue;
                case 2:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new PBMessage.Elemental_Inherit_request(), source);
                    int num2 = source.ReadInt32();
                    obj.eleIdB = num2;
                    continue;
                default:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new PBMessage.Elemental_Inherit_request(), source);
                    source.AppendExtensionData((IExtensible) obj);
                    continue;
            }
        }
        if (obj == null)
            ProtoReader.NoteObject(obj = new PBMessage.Elemental_Inherit_request(), source);
        return obj;
    }

    private static void Write(
      PBMessage.Elemental_skill_pool_add_request obj,
      ProtoWriter dest)
    {
        if (((object) obj).GetType() != typeof(PBMessage.Elemental_skill_pool_add_request))
            TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Elemental_skill_pool_add_request), ((object) obj).GetType());
        // skillId is written as field 1 even when it is 0.
        int num = obj.skillId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num, dest);
        ProtoWriter.AppendExtensionData((IExtensible) obj, dest);
    }

    /// <summary>
    /// Reads field 1 into skillId and keeps every other field as extension data.
    /// </summary>
    private static PBMessage.Elemental_skill_pool_add_request Read(
      PBMessage.Elemental_skill_pool_add_request obj,
      ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new PBMessage.Elemental_skill_pool_add_request(), source);
                    int num = source.ReadInt32();
                    obj.skillId = num;
                    continue;
                default:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new PBMessage.Elemental_skill_pool_add_request(), source);
                    source.AppendExtensionData((IExtensible) obj);
                    continue;
            }
        }
        if (obj == null)
            ProtoReader.NoteObject(obj = new PBMessage.Elemental_skill_pool_add_request(), source);
        return obj;
    }

    private static void Write(
      PBMessage.Elemental_studySkill_request obj,
      ProtoWriter dest)
    {
        if (((object) obj).GetType() != typeof(PBMessage.Elemental_studySkill_request))
            TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Elemental_studySkill_request), ((object) obj).GetType());
        // elementalId is field 1 and skillId is field 2, and both are written unconditionally.
        int num1 = obj.elementalId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num1, dest);
        int num2 = obj.skillId;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num2, dest);
        ProtoWriter.AppendExtensionData((IExtensible) obj, dest);
    }

    /// <summary>
    /// Fills elementalId and skillId from fields 1 and 2. A repeated field keeps the last value
    /// read.
    /// </summary>
    private static PBMessage.Elemental_studySkill_request Read(
      PBMessage.Elemental_studySkill_request obj,
      ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new PBMessage.Elemental_studySkill_request(), source);
                    int num1 = source.ReadInt32();
                    obj.elementalId = num1;
                    continue;
                case 2:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new PBMessage.Elemental_studySkill_request(), source);
                    int num2 = source.ReadInt32();
                    obj.skillId = num2;
                    continue;
                default:
                    if (obj == null)
                        ProtoReader.NoteObject(obj = new PBMessage.Elemental_studySkill_request(), source);
                    source.AppendExtensionData((IExtensible) obj);
                    continue;
            }
        }
        if (obj == null)
            ProtoReader.NoteObject(obj = new PBMessage.Elemental_studySkill_request(), source);
        return obj;
    }

    private static void Write(
      PBMessage.Elemental_Talend_Start_request obj,
      ProtoWriter dest)
    {
        if (((object) obj).GetType() != typeof(PBMessage.Elemental_Talend_Start_request))
            TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Elemental_Talend_Start_request), ((object) obj).GetType());
        // eleId is written as field 1 and skillId as field 2, both without zero checks, followed
        // by any extension data.
        int num1 = obj.eleId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num1, dest);
        int num2 = obj.skillId;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num2, dest);
        ProtoWriter.AppendExtensionData((IExtensible) obj, dest);
    }
}
