/*
 * Serializes and deserializes a set of protocol buffer message types by hand for a protobuf-net
 * TypeModel, with one static Write and one static Read overload per message class, chosen by
 * overload resolution on the argument type. Each Write checks the exact runtime type and emits
 * fields as a header followed by a value, in ascending field-number order. Nested messages are
 * written by calling another Write overload inside a length-prefixed sub-item, and stored unknown
 * fields are appended last. Each Read loops over field headers until the reader reports none left
 * and dispatches on the field number. It creates the target object lazily and registers it with
 * the reader, and sends unrecognized fields into the object's extension data. Nested and repeated
 * message fields make Read call other Read overloads between StartSubItem and EndSubItem, so the
 * shared reader and writer positions depend on every such pair being balanced.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using PBMessage;

public sealed partial class MProtoBufSerializer : TypeModel
{
    /// <summary>
    /// Encodes a Check_Skill_Move_request as five varint fields: id as field 1 (64-bit), then
    /// skillId, x, y and face as fields 2 to 5. Every scalar is written even when it is zero, so a
    /// default-valued message still produces five field entries, plus any extension data.
    /// </summary>
    private static void Write(global::PBMessage.Check_Skill_Move_request writeInstance, ProtoWriter writer)
    {
        // Only the exact class is accepted; an instance of a derived type makes
        // ThrowUnexpectedSubtype throw, because the fields written below are only those this class
        // declares.
        if (writeInstance.GetType() != typeof(global::PBMessage.Check_Skill_Move_request))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::PBMessage.Check_Skill_Move_request), writeInstance.GetType());
        }

        // Every field follows the same order, header first and value second; writing a value
        // without its header would leave the stream unreadable from that point on.
        long num = writeInstance.id;
        // Field 1 with wire type Variant gives the header byte (1 << 3) | 0 = 0x08, and the value
        // follows as a base-128 varint, so an id of 300 becomes the bytes AC 02.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt64(num, writer);
        int num2 = writeInstance.skillId;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        // Int32 values go out as plain varints, not zigzag: a small positive x takes one byte,
        // while a negative one such as -1 is sign-extended to 64 bits and takes ten bytes.
        ProtoWriter.WriteInt32(num2, writer);
        int num3 = writeInstance.x;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num3, writer);
        int num4 = writeInstance.y;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num4, writer);
        int num5 = writeInstance.face;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num5, writer);
        // Unknown fields captured when this object was read are written back after the known ones
        // through the IExtensible interface, so a message that passes through this code keeps
        // fields the code does not model.
        IExtensible instance = writeInstance;
        ProtoWriter.AppendExtensionData(instance, writer);
    }

    /// <summary>
    /// Decodes a Check_Skill_Move_request, merging into instance when one is passed and creating
    /// one otherwise. Fields may arrive in any order and may repeat; each occurrence overwrites its
    /// property, so the last value in the stream wins, and fields absent from the stream keep
    /// whatever the passed instance already held.
    /// </summary>
    private static global::PBMessage.Check_Skill_Move_request Read(global::PBMessage.Check_Skill_Move_request instance, ProtoReader reader)
    {
        int num;
        // ReadFieldHeader returns the next field number, and zero once the current message or
        // sub-item has no more data, which ends the loop.
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            // The nested ifs are a dispatch on field number: 1 is id, 2 is skillId, 3 is x, 4 is
            // y, 5 is face, and any other number reaches the innermost branch.
            if (num != 1)
            {
                if (num != 2)
                {
                    if (num != 3)
                    {
                        if (num != 4)
                        {
                            if (num != 5)
                            {
                                // Each branch repeats the same lazy creation, so the object exists
                                // before its first assignment whichever field happens to arrive
                                // first.
                                if (instance == null)
                                {
                                    instance = new global::PBMessage.Check_Skill_Move_request();
                                    // The new object is registered with the reader as soon as it
                                    // is allocated, before any of its fields are assigned.
                                    ProtoReader.NoteObject(instance, reader);
                                }
                                IExtensible instance2 = instance;
                                // An unrecognized field is not discarded: it is consumed and
                                // stored in the object's extension data, so the matching Write can
                                // emit it again.
                                reader.AppendExtensionData(instance2);
                            }
                            else
                            {
                                if (instance == null)
                                {
                                    instance = new global::PBMessage.Check_Skill_Move_request();
                                    ProtoReader.NoteObject(instance, reader);
                                }
                                // ReadInt32 undoes WriteInt32, so a ten-byte negative encoding
                                // comes back as the original negative int.
                                int num2 = reader.ReadInt32();
                                instance.face = num2;
                            }
                        }
                        else
                        {
                            if (instance == null)
                            {
                                instance = new global::PBMessage.Check_Skill_Move_request();
                                ProtoReader.NoteObject(instance, reader);
                            }
                            int num3 = reader.ReadInt32();
                            instance.y = num3;
                        }
                    }
                    else
                    {
                        if (instance == null)
                        {
                            instance = new global::PBMessage.Check_Skill_Move_request();
                            ProtoReader.NoteObject(instance, reader);
                        }
                        int num4 = reader.ReadInt32();
                        instance.x = num4;
                    }
                }
                else
                {
                    if (instance == null)
                    {
                        instance = new global::PBMessage.Check_Skill_Move_request();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    int num5 = reader.ReadInt32();
                    instance.skillId = num5;
                }
            }
            else
            {
                if (instance == null)
                {
                    instance = new global::PBMessage.Check_Skill_Move_request();
                    ProtoReader.NoteObject(instance, reader);
                }
                long num6 = reader.ReadInt64();
                instance.id = num6;
            }
        }

        // A message with no fields, such as a zero-length sub-item, never enters the loop, so the
        // object is created here; as a result this method never returns null.
        if (instance == null)
        {
            instance = new global::PBMessage.Check_Skill_Move_request();
            ProtoReader.NoteObject(instance, reader);
        }

        return instance;
    }

    /// <summary>
    /// Encodes a Click_FuncMoveNpc_request, which carries only a 64-bit id as field 1, followed by
    /// any stored unknown fields.
    /// </summary>
    private static void Write(global::PBMessage.Click_FuncMoveNpc_request writeInstance, ProtoWriter writer)
    {
        if (writeInstance.GetType() != typeof(global::PBMessage.Click_FuncMoveNpc_request))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::PBMessage.Click_FuncMoveNpc_request), writeInstance.GetType());
        }

        // id is written even when zero, so the encoded message always has at least the two bytes
        // 08 00.
        long num = writeInstance.id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt64(num, writer);
        IExtensible instance = writeInstance;
        ProtoWriter.AppendExtensionData(instance, writer);
    }

    /// <summary>
    /// Uses the same merge-or-create pattern as the other Read overloads, with one known field.
    /// Given the bytes 08 05, the loop reads header 1, sets id to 5, then ReadFieldHeader reports
    /// the end and the object is returned.
    /// </summary>
    private static global::PBMessage.Click_FuncMoveNpc_request Read(global::PBMessage.Click_FuncMoveNpc_request instance, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            // Any field other than 1 is kept as extension data rather than skipped.
            if (num != 1)
            {
                if (instance == null)
                {
                    instance = new global::PBMessage.Click_FuncMoveNpc_request();
                    ProtoReader.NoteObject(instance, reader);
                }
                IExtensible instance2 = instance;
                reader.AppendExtensionData(instance2);
            }
            else
            {
                if (instance == null)
                {
                    instance = new global::PBMessage.Click_FuncMoveNpc_request();
                    ProtoReader.NoteObject(instance, reader);
                }
                long num2 = reader.ReadInt64();
                instance.id = num2;
            }
        }

        // instance is still null here only when the input held no fields at all.
        if (instance == null)
        {
            instance = new global::PBMessage.Click_FuncMoveNpc_request();
            ProtoReader.NoteObject(instance, reader);
        }

        return instance;
    }

    /// <summary>
    /// Writes guid and funcId as Int32 varints in fields 1 and 2, then any stored unknown fields;
    /// in this message guid is an int written with WriteInt32.
    /// </summary>
    private static void Write(global::PBMessage.Click_FunctionNpc_request writeInstance, ProtoWriter writer)
    {
        if (writeInstance.GetType() != typeof(global::PBMessage.Click_FunctionNpc_request))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::PBMessage.Click_FunctionNpc_request), writeInstance.GetType());
        }

        // With guid 2 and funcId 9 the output starts 08 02 10 09, since field 2 with wire type
        // Variant has header (2 << 3) | 0 = 0x10.
        int num = writeInstance.guid;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num, writer);
        int num2 = writeInstance.funcId;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num2, writer);
        IExtensible instance = writeInstance;
        ProtoWriter.AppendExtensionData(instance, writer);
    }

    /// <summary>
    /// Dispatches field 1 to guid and field 2 to funcId, preserves other numbers as extension data,
    /// and never returns null.
    /// </summary>
    private static global::PBMessage.Click_FunctionNpc_request Read(global::PBMessage.Click_FunctionNpc_request instance, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (num != 2)
                {
                    if (instance == null)
                    {
                        instance = new global::PBMessage.Click_FunctionNpc_request();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    IExtensible instance2 = instance;
                    reader.AppendExtensionData(instance2);
                }
                else
                {
                    if (instance == null)
                    {
                        instance = new global::PBMessage.Click_FunctionNpc_request();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    int num2 = reader.ReadInt32();
                    instance.funcId = num2;
                }
            }
            else
            {
                if (instance == null)
                {
                    instance = new global::PBMessage.Click_FunctionNpc_request();
                    ProtoReader.NoteObject(instance, reader);
                }
                int num3 = reader.ReadInt32();
                instance.guid = num3;
            }
        }

        if (instance == null)
        {
            instance = new global::PBMessage.Click_FunctionNpc_request();
            ProtoReader.NoteObject(instance, reader);
        }

        return instance;
    }

    /// <summary>
    /// Writes a Color as four Fixed32 fields r, g, b and a. Each is an IEEE 754 single in four
    /// little-endian bytes, so each color costs 4 × (1 header byte + 4 value bytes) = 20 bytes
    /// before extensions.
    /// </summary>
    private static void Write(global::PBMessage.Color writeInstance, ProtoWriter writer)
    {
        if (writeInstance.GetType() != typeof(global::PBMessage.Color))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::PBMessage.Color), writeInstance.GetType());
        }

        float num = writeInstance.r;
        // Fixed32 on field 1 gives the header (1 << 3) | 5 = 0x0D, and a value of 1.0f follows as
        // 00 00 80 3F.
        ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, writer);
        ProtoWriter.WriteSingle(num, writer);
        float num2 = writeInstance.g;
        ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, writer);
        ProtoWriter.WriteSingle(num2, writer);
        float num3 = writeInstance.b;
        ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, writer);
        ProtoWriter.WriteSingle(num3, writer);
        float num4 = writeInstance.a;
        ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, writer);
        ProtoWriter.WriteSingle(num4, writer);
        IExtensible instance = writeInstance;
        ProtoWriter.AppendExtensionData(instance, writer);
    }

    /// <summary>
    /// Reads r, g, b and a from fields 1 to 4 with ReadSingle. When CurveForShaderData passes an
    /// existing Color, components missing from the stream keep their old values, because only the
    /// fields present are assigned.
    /// </summary>
    private static global::PBMessage.Color Read(global::PBMessage.Color instance, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (num != 2)
                {
                    if (num != 3)
                    {
                        if (num != 4)
                        {
                            if (instance == null)
                            {
                                instance = new global::PBMessage.Color();
                                ProtoReader.NoteObject(instance, reader);
                            }
                            IExtensible instance2 = instance;
                            reader.AppendExtensionData(instance2);
                        }
                        else
                        {
                            if (instance == null)
                            {
                                instance = new global::PBMessage.Color();
                                ProtoReader.NoteObject(instance, reader);
                            }
                            // ReadSingle must match the Fixed32 wire type that Write uses; a
                            // varint-encoded value in this field would not decode as a float.
                            float num2 = reader.ReadSingle();
                            instance.a = num2;
                        }
                    }
                    else
                    {
                        if (instance == null)
                        {
                            instance = new global::PBMessage.Color();
                            ProtoReader.NoteObject(instance, reader);
                        }
                        float num3 = reader.ReadSingle();
                        instance.b = num3;
                    }
                }
                else
                {
                    if (instance == null)
                    {
                        instance = new global::PBMessage.Color();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    float num4 = reader.ReadSingle();
                    instance.g = num4;
                }
            }
            else
            {
                if (instance == null)
                {
                    instance = new global::PBMessage.Color();
                    ProtoReader.NoteObject(instance, reader);
                }
                float num5 = reader.ReadSingle();
                instance.r = num5;
            }
        }

        if (instance == null)
        {
            instance = new global::PBMessage.Color();
            ProtoReader.NoteObject(instance, reader);
        }

        return instance;
    }

    /// <summary>
    /// Writes code as varint field 1, then each PBEquip as its own field-2 entry and each PBItem as
    /// its own field-3 entry. A null list and an empty list both write nothing for that field, so a
    /// reader cannot tell them apart.
    /// </summary>
    private static void Write(global::PBMessage.Container_refresh_response writeInstance, ProtoWriter writer)
    {
        if (writeInstance.GetType() != typeof(global::PBMessage.Container_refresh_response))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::PBMessage.Container_refresh_response), writeInstance.GetType());
        }

        int num = writeInstance.code;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num, writer);
        // The equip entries are all written before any item entry, so the output groups field 2
        // ahead of field 3.
        List<global::PBMessage.PBEquip> equip = writeInstance.equip;
        if (equip != null)
        {
            List<global::PBMessage.PBEquip> list = equip;
            int i = 0;
            // Count is read once before the loop, so the list must not change while it is being
            // written.
            int count = list.Count;
            while (i < count)
            {
                global::PBMessage.PBEquip pBEquip = list[i];
                // Each element gets its own header with wire type String, the length-delimited
                // type used for nested messages; with two PBEquip entries, field 2 appears twice
                // in a row.
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                // StartSubItem opens a length-prefixed region and returns a token, the nested
                // Write fills it, and EndSubItem with the same token completes the length. The
                // calls must pair up in this order, or every following field lands at the wrong
                // offset.
                SubItemToken token = ProtoWriter.StartSubItem(pBEquip, writer);
                Write(pBEquip, writer);
                ProtoWriter.EndSubItem(token, writer);
                i++;
            }
        }

        List<global::PBMessage.PBItem> item = writeInstance.item;
        if (item != null)
        {
            List<global::PBMessage.PBItem> list2 = item;
            int j = 0;
            int count2 = list2.Count;
            while (j < count2)
            {
                global::PBMessage.PBItem pBItem = list2[j];
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                SubItemToken token2 = ProtoWriter.StartSubItem(pBItem, writer);
                Write(pBItem, writer);
                ProtoWriter.EndSubItem(token2, writer);
                j++;
            }
        }

        IExtensible instance = writeInstance;
        ProtoWriter.AppendExtensionData(instance, writer);
    }

    /// <summary>
    /// Reads code from field 1 and collects repeated PBEquip sub-messages from field 2 and PBItem
    /// sub-messages from field 3; other fields go to extension data.
    /// </summary>
    private static global::PBMessage.Container_refresh_response Read(global::PBMessage.Container_refresh_response instance, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                // One token variable serves both list branches, because each branch opens and
                // closes its sub-item before the next one starts.
                SubItemToken token;
                if (num != 2)
                {
                    if (num != 3)
                    {
                        if (instance == null)
                        {
                            instance = new global::PBMessage.Container_refresh_response();
                            ProtoReader.NoteObject(instance, reader);
                        }
                        IExtensible instance2 = instance;
                        reader.AppendExtensionData(instance2);
                    }
                    else
                    {
                        if (instance == null)
                        {
                            instance = new global::PBMessage.Container_refresh_response();
                            ProtoReader.NoteObject(instance, reader);
                        }
                        List<global::PBMessage.PBItem> list = instance.item;
                        if (list == null)
                        {
                            list = new List<global::PBMessage.PBItem>();
                        }

                        // The current field number is kept so TryReadFieldHeader can go on
                        // consuming consecutive entries of the same field inside this inner loop
                        // instead of returning to the outer dispatch.
                        int fieldNumber = reader.FieldNumber;
                        // If three field-3 entries sit in a row, this do-while reads all three; if
                        // a field-1 entry sits between them, the later ones return through the
                        // outer loop and reach this branch again.
                        do
                        {
                            List<global::PBMessage.PBItem> list2 = list;
                            // Each element is its own length-delimited sub-item, and null is
                            // passed as the instance, so no existing object is handed in to be
                            // merged into.
                            token = ProtoReader.StartSubItem(reader);
                            global::PBMessage.PBItem instance3 = Read((global::PBMessage.PBItem)null, reader);
                            ProtoReader.EndSubItem(token, reader);
                            // The element is added only after EndSubItem has closed its region, so
                            // the reader is positioned at the next header when TryReadFieldHeader
                            // runs.
                            list2.Add(instance3);
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));
                    }
                }
                else
                {
                    if (instance == null)
                    {
                        instance = new global::PBMessage.Container_refresh_response();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    List<global::PBMessage.PBEquip> list3 = instance.equip;
                    if (list3 == null)
                    {
                        list3 = new List<global::PBMessage.PBEquip>();
                    }

                    // Same consecutive-entry loop as for items: repeated field-2 headers are
                    // consumed here, one PBEquip sub-message per pass.
                    int fieldNumber2 = reader.FieldNumber;
                    do
                    {
                        List<global::PBMessage.PBEquip> list4 = list3;
                        token = ProtoReader.StartSubItem(reader);
                        // The PBEquip Read overload is called between StartSubItem and EndSubItem,
                        // so it sees only that element's bytes and stops at its end.
                        global::PBMessage.PBEquip instance4 = Read((global::PBMessage.PBEquip)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        list4.Add(instance4);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber2));
                }
            }
            else
            {
                if (instance == null)
                {
                    instance = new global::PBMessage.Container_refresh_response();
                    ProtoReader.NoteObject(instance, reader);
                }
                // code is read as an Int32 varint, the same encoding that Write uses for field 1.
                int num2 = reader.ReadInt32();
                instance.code = num2;
            }
        }

        if (instance == null)
        {
            instance = new global::PBMessage.Container_refresh_response();
            ProtoReader.NoteObject(instance, reader);
        }

        return instance;
    }

    /// <summary>
    /// Writes the ids list unpacked, one field-1 varint header per element, so ids [3, 7] produce
    /// 08 03 08 07. A null list writes no field 1 at all.
    /// </summary>
    private static void Write(global::PBMessage.Create_Monster_request writeInstance, ProtoWriter writer)
    {
        if (writeInstance.GetType() != typeof(global::PBMessage.Create_Monster_request))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::PBMessage.Create_Monster_request), writeInstance.GetType());
        }

        List<int> ids = writeInstance.ids;
        if (ids != null)
        {
            List<int> list = ids;
            int i = 0;
            int count = list.Count;
            // Order is kept: elements go out in list order, and the reader appends them in that
            // same order.
            while (i < count)
            {
                int num = list[i];
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(num, writer);
                i++;
            }
        }

        IExtensible instance = writeInstance;
        ProtoWriter.AppendExtensionData(instance, writer);
    }

    /// <summary>
    /// Reads the repeated int field ids from field 1, accepting either unpacked or packed encoding,
    /// and keeps other fields as extension data.
    /// </summary>
    private static global::PBMessage.Create_Monster_request Read(global::PBMessage.Create_Monster_request instance, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (instance == null)
                {
                    instance = new global::PBMessage.Create_Monster_request();
                    ProtoReader.NoteObject(instance, reader);
                }
                IExtensible instance2 = instance;
                reader.AppendExtensionData(instance2);
            }
            else
            {
                if (instance == null)
                {
                    instance = new global::PBMessage.Create_Monster_request();
                    ProtoReader.NoteObject(instance, reader);
                }
                List<int> list = instance.ids;
                if (list == null)
                {
                    list = new List<int>();
                }

                // Both encodings of a repeated int are accepted: unpacked entries arrive with wire
                // type Variant, and a packed block arrives as one length-delimited field, so the
                // branch is chosen by the wire type of this header.
                if (reader.WireType != WireType.String)
                {
                    // Unpacked case: one value is read per header, and the loop continues while
                    // the next header is again field 1.
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        list.Add(reader.ReadInt32());
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                }
                else
                {
                    // Packed case: all values sit in one sub-item. For example, the bytes 0A 02 03
                    // 07 are a field-1 String header, a length of 2, and the values 3 and 7.
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    // HasSubValue reports whether unread bytes remain in the sub-item, so the loop
                    // stops exactly at the end of the block.
                    while (ProtoReader.HasSubValue(WireType.Variant, reader))
                    {
                        list.Add(reader.ReadInt32());
                    }

                    // Closing the sub-item returns the reader to the enclosing message, ready for
                    // the next ReadFieldHeader.
                    ProtoReader.EndSubItem(token, reader);
                }
            }
        }

        if (instance == null)
        {
            instance = new global::PBMessage.Create_Monster_request();
            ProtoReader.NoteObject(instance, reader);
        }

        return instance;
    }

    /// <summary>
    /// Writes jobId as varint field 1 and name as a length-delimited UTF-8 string in field 2; a
    /// null name is left out entirely.
    /// </summary>
    private static void Write(global::PBMessage.create_Role_request writeInstance, ProtoWriter writer)
    {
        if (writeInstance.GetType() != typeof(global::PBMessage.create_Role_request))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::PBMessage.create_Role_request), writeInstance.GetType());
        }

        int num = writeInstance.jobId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num, writer);
        string name = writeInstance.name;
        if (name != null)
        {
            // For the name "ab" this gives 12 02 61 62: the field-2 String header, the byte
            // length, then the bytes.
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(name, writer);
        }

        IExtensible instance = writeInstance;
        ProtoWriter.AppendExtensionData(instance, writer);
    }

    /// <summary>
    /// Reads jobId from field 1 and name from field 2, and never returns null.
    /// </summary>
    private static global::PBMessage.create_Role_request Read(global::PBMessage.create_Role_request instance, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (num != 2)
                {
                    if (instance == null)
                    {
                        instance = new global::PBMessage.create_Role_request();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    IExtensible instance2 = instance;
                    reader.AppendExtensionData(instance2);
                }
                else
                {
                    if (instance == null)
                    {
                        instance = new global::PBMessage.create_Role_request();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    string text = reader.ReadString();
                    // name is assigned only when ReadString returns a non-null string; otherwise
                    // any value already on a passed instance stays.
                    if (text != null)
                    {
                        instance.name = text;
                    }
                }
            }
            else
            {
                if (instance == null)
                {
                    instance = new global::PBMessage.create_Role_request();
                    ProtoReader.NoteObject(instance, reader);
                }
                int num2 = reader.ReadInt32();
                instance.jobId = num2;
            }
        }

        if (instance == null)
        {
            instance = new global::PBMessage.create_Role_request();
            ProtoReader.NoteObject(instance, reader);
        }

        return instance;
    }

    /// <summary>
    /// Writes the 64-bit guid as varint field 1, then any stored unknown fields.
    /// </summary>
    private static void Write(global::PBMessage.create_Role_response writeInstance, ProtoWriter writer)
    {
        if (writeInstance.GetType() != typeof(global::PBMessage.create_Role_response))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::PBMessage.create_Role_response), writeInstance.GetType());
        }

        // guid is written even when zero, so the field is always present in the output.
        long num = writeInstance.guid;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt64(num, writer);
        IExtensible instance = writeInstance;
        ProtoWriter.AppendExtensionData(instance, writer);
    }

    /// <summary>
    /// Reads guid from field 1 with ReadInt64, keeps any other field as extension data, and never
    /// returns null.
    /// </summary>
    private static global::PBMessage.create_Role_response Read(global::PBMessage.create_Role_response instance, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (instance == null)
                {
                    instance = new global::PBMessage.create_Role_response();
                    ProtoReader.NoteObject(instance, reader);
                }
                IExtensible instance2 = instance;
                reader.AppendExtensionData(instance2);
            }
            else
            {
                if (instance == null)
                {
                    instance = new global::PBMessage.create_Role_response();
                    ProtoReader.NoteObject(instance, reader);
                }
                long num2 = reader.ReadInt64();
                instance.guid = num2;
            }
        }

        if (instance == null)
        {
            instance = new global::PBMessage.create_Role_response();
            ProtoReader.NoteObject(instance, reader);
        }

        return instance;
    }

    /// <summary>
    /// Writes duration (field 1), the curve keyframes (field 2, one sub-message each), two optional
    /// Color sub-messages (_RimColor in field 3, _RimColor_copy in field 4), and four floats in
    /// fields 5 to 8. The floats are always written; the list and the colors only when non-null.
    /// </summary>
    private static void Write(global::PBMessage.CurveForShaderData writeInstance, ProtoWriter writer)
    {
        if (writeInstance.GetType() != typeof(global::PBMessage.CurveForShaderData))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::PBMessage.CurveForShaderData), writeInstance.GetType());
        }

        float num = writeInstance.duration;
        ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, writer);
        ProtoWriter.WriteSingle(num, writer);
        // A curve of two keyframes produces two field-2 entries, each wrapped in StartSubItem and
        // EndSubItem around the CurveKeyframe Write overload at the end of this class.
        List<global::PBMessage.CurveKeyframe> curve = writeInstance.curve;
        if (curve != null)
        {
            List<global::PBMessage.CurveKeyframe> list = curve;
            int i = 0;
            int count = list.Count;
            while (i < count)
            {
                global::PBMessage.CurveKeyframe curveKeyframe = list[i];
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(curveKeyframe, writer);
                Write(curveKeyframe, writer);
                ProtoWriter.EndSubItem(token, writer);
                i++;
            }
        }

        // A null color writes nothing for field 3, so a reader merging into an existing object
        // leaves that object's _RimColor untouched.
        global::PBMessage.Color _RimColor = writeInstance._RimColor;
        if (_RimColor != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            SubItemToken token2 = ProtoWriter.StartSubItem(_RimColor, writer);
            Write(_RimColor, writer);
            ProtoWriter.EndSubItem(token2, writer);
        }

        // _RimColor_copy is independent of _RimColor: it has its own field number and its own null
        // check, so either color can be present without the other.
        global::PBMessage.Color _RimColor_copy = writeInstance._RimColor_copy;
        if (_RimColor_copy != null)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            SubItemToken token3 = ProtoWriter.StartSubItem(_RimColor_copy, writer);
            Write(_RimColor_copy, writer);
            ProtoWriter.EndSubItem(token3, writer);
        }

        // _powFrist, _multiply1, _powSecond and _multiply2 follow in fields 5 to 8 as Fixed32
        // floats, in that order.
        float num2 = writeInstance._powFrist;
        ProtoWriter.WriteFieldHeader(5, WireType.Fixed32, writer);
        ProtoWriter.WriteSingle(num2, writer);
        float num3 = writeInstance._multiply1;
        ProtoWriter.WriteFieldHeader(6, WireType.Fixed32, writer);
        ProtoWriter.WriteSingle(num3, writer);
        float num4 = writeInstance._powSecond;
        ProtoWriter.WriteFieldHeader(7, WireType.Fixed32, writer);
        ProtoWriter.WriteSingle(num4, writer);
        float num5 = writeInstance._multiply2;
        ProtoWriter.WriteFieldHeader(8, WireType.Fixed32, writer);
        ProtoWriter.WriteSingle(num5, writer);
        IExtensible instance = writeInstance;
        ProtoWriter.AppendExtensionData(instance, writer);
    }

    /// <summary>
    /// Reads a CurveForShaderData field by field, merging into the passed instance if there is one.
    /// Floats overwrite their properties, keyframes are read as repeated sub-messages, and colors
    /// are merged into any Color objects the instance already holds.
    /// </summary>
    private static global::PBMessage.CurveForShaderData Read(global::PBMessage.CurveForShaderData instance, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            // One token variable serves all three sub-item branches, because each branch opens and
            // closes its own sub-item before the loop moves on.
            SubItemToken token;
            if (num != 1)
            {
                if (num != 2)
                {
                    if (num != 3)
                    {
                        if (num != 4)
                        {
                            if (num != 5)
                            {
                                if (num != 6)
                                {
                                    if (num != 7)
                                    {
                                        if (num != 8)
                                        {
                                            if (instance == null)
                                            {
                                                instance = new global::PBMessage.CurveForShaderData();
                                                ProtoReader.NoteObject(instance, reader);
                                            }
                                            IExtensible instance2 = instance;
                                            reader.AppendExtensionData(instance2);
                                        }
                                        else
                                        {
                                            if (instance == null)
                                            {
                                                instance = new global::PBMessage.CurveForShaderData();
                                                ProtoReader.NoteObject(instance, reader);
                                            }
                                            float num2 = reader.ReadSingle();
                                            instance._multiply2 = num2;
                                        }
                                    }
                                    else
                                    {
                                        if (instance == null)
                                        {
                                            instance = new global::PBMessage.CurveForShaderData();
                                            ProtoReader.NoteObject(instance, reader);
                                        }
                                        float num3 = reader.ReadSingle();
                                        instance._powSecond = num3;
                                    }
                                }
                                else
                                {
                                    if (instance == null)
                                    {
                                        instance = new global::PBMessage.CurveForShaderData();
                                        ProtoReader.NoteObject(instance, reader);
                                    }
                                    float num4 = reader.ReadSingle();
                                    instance._multiply1 = num4;
                                }
                            }
                            else
                            {
                                if (instance == null)
                                {
                                    instance = new global::PBMessage.CurveForShaderData();
                                    ProtoReader.NoteObject(instance, reader);
                                }
                                float num5 = reader.ReadSingle();
                                instance._powFrist = num5;
                            }
                        }
                        else
                        {
                            if (instance == null)
                            {
                                instance = new global::PBMessage.CurveForShaderData();
                                ProtoReader.NoteObject(instance, reader);
                            }
                            // The existing _RimColor_copy is passed to Read(Color), so a partial
                            // color in the stream updates the current object component by
                            // component instead of replacing it.
                            global::PBMessage.Color _RimColor_copy = instance._RimColor_copy;
                            token = ProtoReader.StartSubItem(reader);
                            // Read(Color) returns either the object passed in or a new one, never
                            // null, so the property is set whenever field 4 is present.
                            global::PBMessage.Color color = Read(_RimColor_copy, reader);
                            ProtoReader.EndSubItem(token, reader);
                            global::PBMessage.Color color2 = color;
                            if (color2 != null)
                            {
                                instance._RimColor_copy = color2;
                            }
                        }
                    }
                    else
                    {
                        if (instance == null)
                        {
                            instance = new global::PBMessage.CurveForShaderData();
                            ProtoReader.NoteObject(instance, reader);
                        }
                        // Field 3 follows the same merge path for _RimColor: the existing color is
                        // read into, and the result is stored back.
                        global::PBMessage.Color _RimColor = instance._RimColor;
                        token = ProtoReader.StartSubItem(reader);
                        global::PBMessage.Color color3 = Read(_RimColor, reader);
                        ProtoReader.EndSubItem(token, reader);
                        global::PBMessage.Color color4 = color3;
                        if (color4 != null)
                        {
                            instance._RimColor = color4;
                        }
                    }
                }
                else
                {
                    if (instance == null)
                    {
                        instance = new global::PBMessage.CurveForShaderData();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    List<global::PBMessage.CurveKeyframe> list = instance.curve;
                    if (list == null)
                    {
                        list = new List<global::PBMessage.CurveKeyframe>();
                    }

                    // Consecutive field-2 headers are consumed in this inner loop, one keyframe
                    // per pass; a keyframe after some other field returns through the outer
                    // dispatch to this branch.
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        List<global::PBMessage.CurveKeyframe> list2 = list;
                        token = ProtoReader.StartSubItem(reader);
                        // Each keyframe is read by the CurveKeyframe Read overload with no
                        // existing instance to merge into, inside its own sub-item bounds.
                        global::PBMessage.CurveKeyframe instance3 = Read((global::PBMessage.CurveKeyframe)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        list2.Add(instance3);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                }
            }
            else
            {
                if (instance == null)
                {
                    instance = new global::PBMessage.CurveForShaderData();
                    ProtoReader.NoteObject(instance, reader);
                }
                // duration, field 1, is a Fixed32 float and is read with ReadSingle to match
                // WriteSingle.
                float num6 = reader.ReadSingle();
                instance.duration = num6;
            }
        }

        // instance is still null here only when the stream held no fields, so an empty message
        // still yields an object.
        if (instance == null)
        {
            instance = new global::PBMessage.CurveForShaderData();
            ProtoReader.NoteObject(instance, reader);
        }

        return instance;
    }

    /// <summary>
    /// Writes a keyframe as four Fixed32 floats, time, value, inTangent and outTangent, in fields 1
    /// to 4, which makes 20 bytes per keyframe before extensions. CurveForShaderData wraps each
    /// such call in a length-prefixed sub-item.
    /// </summary>
    private static void Write(global::PBMessage.CurveKeyframe writeInstance, ProtoWriter writer)
    {
        if (writeInstance.GetType() != typeof(global::PBMessage.CurveKeyframe))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::PBMessage.CurveKeyframe), writeInstance.GetType());
        }

        // All four floats are written even when zero, so every keyframe has the same encoded size
        // apart from extension data.
        float num = writeInstance.time;
        ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, writer);
        ProtoWriter.WriteSingle(num, writer);
        float num2 = writeInstance.value;
        ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, writer);
        ProtoWriter.WriteSingle(num2, writer);
        float num3 = writeInstance.inTangent;
        ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, writer);
        ProtoWriter.WriteSingle(num3, writer);
        float num4 = writeInstance.outTangent;
        ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, writer);
        ProtoWriter.WriteSingle(num4, writer);
        // Stored unknown fields are appended inside the keyframe's sub-item, after its four known
        // fields.
        IExtensible instance = writeInstance;
        ProtoWriter.AppendExtensionData(instance, writer);
    }
}
