/*
 * Converts game message objects to and from the protobuf wire format by hand, with static Write
 * and Read overloads per message type, all members of one partial TypeModel class. Write methods
 * emit each field as a tag followed by its value in ascending field-number order. They nest child
 * messages as length-prefixed sub-items by calling the matching Write overload, and finish by
 * re-emitting stored unknown fields. Read methods loop over field headers until the reader reports
 * the end of the current message, dispatch on field number, and create the target object only when
 * first needed. Nested and repeated messages are read by bracketing the child Read overload
 * between StartSubItem and EndSubItem on the shared reader, so those calls must stay balanced.
 */
using System;
using System.Collections.Generic;

public sealed partial class MProtoBufSerializer : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Fills a PBThree from the reader, or builds a new one when obj is null, reading fields 1, 2
    /// and 3 as 32-bit varints into id, type and value. A field number repeated in the stream
    /// overwrites the earlier value, so the last occurrence wins. The result is never null: an
    /// empty message still yields a fresh instance.
    /// </summary>
    private static global::PBMessage.PBThree Read(global::PBMessage.PBThree obj, global::ProtoBuf.ProtoReader reader)
    {
        // ReadFieldHeader gives the next field number and gives 0 once the current message or
        // sub-item has no more data, which is what ends the loop.
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            int num1;
            switch (num)
            {
                case 1:
                    {
                        // The instance is created lazily inside each case so that a
                        // caller-supplied obj is filled in place; NoteObject registers a newly
                        // created one with the reader before any field is set, so the reader's
                        // object tracking can refer to it while it is still being filled.
                        if (obj == null)
                        {
                            global::PBMessage.PBThree pBThree = new global::PBMessage.PBThree();
                            global::ProtoBuf.ProtoReader.NoteObject(pBThree, reader);
                            obj = pBThree;
                        }
                        // Field 1 is a varint; for example the bytes 08 2A decode as field 1 with
                        // value 42, which becomes obj.id.
                        num1 = reader.ReadInt32();
                        obj.id = num1;
                        break;
                    }
                case 2:
                    {
                        if (obj == null)
                        {
                            global::PBMessage.PBThree pBThree1 = new global::PBMessage.PBThree();
                            global::ProtoBuf.ProtoReader.NoteObject(pBThree1, reader);
                            obj = pBThree1;
                        }
                        // type follows the same pattern under tag (2 << 3) | 0 = 0x10, so type 5
                        // arrives as 10 05.
                        num1 = reader.ReadInt32();
                        obj.type = num1;
                        break;
                    }
                case 3:
                    {
                        if (obj == null)
                        {
                            global::PBMessage.PBThree pBThree2 = new global::PBMessage.PBThree();
                            global::ProtoBuf.ProtoReader.NoteObject(pBThree2, reader);
                            obj = pBThree2;
                        }
                        num1 = reader.ReadInt32();
                        obj.value = num1;
                        break;
                    }
                // Any field number outside 1 to 3 is not dropped: AppendExtensionData copies the
                // raw field into obj's extension storage so that a later Write can put it back on
                // the wire, keeping unknown fields across a read and write round trip.
                default:
                    {
                        if (obj == null)
                        {
                            global::PBMessage.PBThree pBThree3 = new global::PBMessage.PBThree();
                            global::ProtoBuf.ProtoReader.NoteObject(pBThree3, reader);
                            obj = pBThree3;
                        }
                        reader.AppendExtensionData(obj);
                        break;
                    }
            }
        }
        // Reached when the stream held no fields at all, for example an empty sub-item of length
        // 0, and obj was null; a default instance is still created and registered so callers never
        // receive null.
        if (obj == null)
        {
            global::PBMessage.PBThree pBThree4 = new global::PBMessage.PBThree();
            global::ProtoBuf.ProtoReader.NoteObject(pBThree4, reader);
            obj = pBThree4;
        }
        return obj;
    }

    /// <summary>
    /// Writes a PBThree64 as fields 1 to 3, with id as a 64-bit value. Every scalar field is
    /// written unconditionally, so zeros still cost a tag and a one-byte value on the wire. obj
    /// must be non-null, since the first step calls GetType on it.
    /// </summary>
    private static void Write(global::PBMessage.PBThree64 obj, global::ProtoBuf.ProtoWriter writer)
    {
        // Rejects a derived type passed to this writer, which would otherwise lose the derived
        // members; ThrowUnexpectedSubtype raises an exception whenever the runtime type is not
        // exactly PBThree64.
        if (obj.GetType() != typeof(global::PBMessage.PBThree64))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::PBMessage.PBThree64), obj.GetType());
        }
        long num = obj.id;
        // The tag for field 1 with varint wire type is (1 << 3) | 0 = 0x08. WriteInt64 encodes a
        // negative id as a full ten-byte varint, because two's complement sets the high bits.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt64(num, writer);
        int num1 = obj.type;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        // A negative type is likewise sign-extended to ten bytes, while small non-negative values
        // such as 5 take a single byte after the tag.
        global::ProtoBuf.ProtoWriter.WriteInt32(num1, writer);
        int num2 = obj.value;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
        // Emits any unknown fields captured by the matching Read after all known fields, so fields
        // this code does not model survive a read and write cycle.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Mirror of the PBThree64 writer: field 1 is read with ReadInt64 into the long id, fields 2
    /// and 3 as 32-bit varints, and anything else goes to extension data. Lazy creation and the
    /// never-null result work as in the PBThree reader.
    /// </summary>
    private static global::PBMessage.PBThree64 Read(global::PBMessage.PBThree64 obj, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (obj == null)
                        {
                            global::PBMessage.PBThree64 pBThree64 = new global::PBMessage.PBThree64();
                            global::ProtoBuf.ProtoReader.NoteObject(pBThree64, reader);
                            obj = pBThree64;
                        }
                        // Reading field 1 as Int64 matches the WriteInt64 used by the writer, so
                        // ids beyond the 32-bit range, such as 3000000000, round-trip unchanged.
                        long num1 = reader.ReadInt64();
                        obj.id = num1;
                        break;
                    }
                case 2:
                    {
                        if (obj == null)
                        {
                            global::PBMessage.PBThree64 pBThree641 = new global::PBMessage.PBThree64();
                            global::ProtoBuf.ProtoReader.NoteObject(pBThree641, reader);
                            obj = pBThree641;
                        }
                        // Only id needs the wider read; fields 2 and 3 stay 32-bit as in PBThree.
                        int num2 = reader.ReadInt32();
                        obj.type = num2;
                        break;
                    }
                case 3:
                    {
                        if (obj == null)
                        {
                            global::PBMessage.PBThree64 pBThree642 = new global::PBMessage.PBThree64();
                            global::ProtoBuf.ProtoReader.NoteObject(pBThree642, reader);
                            obj = pBThree642;
                        }
                        int num3 = reader.ReadInt32();
                        obj.value = num3;
                        break;
                    }
                default:
                    {
                        if (obj == null)
                        {
                            global::PBMessage.PBThree64 pBThree643 = new global::PBMessage.PBThree64();
                            global::ProtoBuf.ProtoReader.NoteObject(pBThree643, reader);
                            obj = pBThree643;
                        }
                        reader.AppendExtensionData(obj);
                        break;
                    }
            }
        }
        // Covers the empty-message case for PBThree64 the same way as for PBThree.
        if (obj == null)
        {
            global::PBMessage.PBThree64 pBThree644 = new global::PBMessage.PBThree64();
            global::ProtoBuf.ProtoReader.NoteObject(pBThree644, reader);
            obj = pBThree644;
        }
        return obj;
    }

    /// <summary>
    /// Writes diff as field 1 and each entry of element as its own field 2 varint, using the
    /// unpacked repeated encoding; the PBTotemEle reader accepts both this form and the packed
    /// form. A null element list writes nothing for field 2, and so does an empty list, so the
    /// receiver sees the same bytes in both cases.
    /// </summary>
    private static void Write(global::PBMessage.PBTotemEle obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::PBMessage.PBTotemEle))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::PBMessage.PBTotemEle), obj.GetType());
        }
        int num = obj.diff;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        List<int> nums = obj.element;
        if (nums != null)
        {
            // List<int>.Enumerator is a struct, so the loop iterates without a heap allocation,
            // and the finally block disposes it even if a write throws.
            global::System.Collections.Generic.List<int>.Enumerator enumerator = nums.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    int current = enumerator.Current;
                    // Each element gets its own tag 0x10, (2 << 3) | 0; for element [3, 270] with
                    // diff 0 the full output is 08 00 10 03 10 8E 02.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                    global::ProtoBuf.ProtoWriter.WriteInt32(current, writer);
                }
            }
            finally
            {
                ((IDisposable)enumerator).Dispose();
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a PBTotemEle: field 1 into diff and field 2 as a repeated int list, which may arrive
    /// either unpacked, one tag per value, or packed, one length-delimited block of varints; the
    /// branch is chosen by the wire type of each field 2 header.
    /// </summary>
    private static global::PBMessage.PBTotemEle Read(global::PBMessage.PBTotemEle obj, global::ProtoBuf.ProtoReader reader)
    {
        // nums is declared once for the whole loop but is reloaded from obj.element every time a
        // field 2 header is seen.
        global::System.Collections.Generic.List<int> nums;
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            int num1;
            switch (num)
            {
                case 1:
                    {
                        if (obj == null)
                        {
                            global::PBMessage.PBTotemEle pBTotemEle = new global::PBMessage.PBTotemEle();
                            global::ProtoBuf.ProtoReader.NoteObject(pBTotemEle, reader);
                            obj = pBTotemEle;
                        }
                        // diff may be negative; a negative value written as a ten-byte varint is
                        // read back by ReadInt32 as the original 32-bit number.
                        num1 = reader.ReadInt32();
                        obj.diff = num1;
                        break;
                    }
                case 2:
                    {
                        if (obj == null)
                        {
                            global::PBMessage.PBTotemEle pBTotemEle1 = new global::PBMessage.PBTotemEle();
                            global::ProtoBuf.ProtoReader.NoteObject(pBTotemEle1, reader);
                            obj = pBTotemEle1;
                        }
                        // The list comes from obj.element; if that is null a new list is created
                        // locally here to receive the values read below.
                        nums = obj.element;
                        if (nums == null)
                        {
                            nums = new List<int>();
                        }
                        // A String wire type means packed encoding: for [3, 270] the stream holds
                        // 12 03 03 8E 02, a tag, a length of 3 bytes, then the varints. Any other
                        // wire type is treated as one value per header, as in 10 03 10 8E 02.
                        if (reader.WireType != global::ProtoBuf.WireType.String)
                        {
                            // The current field number is saved so the loop below continues only
                            // while the next header repeats it.
                            int fieldNumber = reader.FieldNumber;
                            // The first value is read under the header already consumed;
                            // TryReadFieldHeader then peeks at the next header and consumes it
                            // only if it carries the same field number, so a run of consecutive
                            // field 2 entries is drained in one pass and any other header is left
                            // for the outer loop.
                            do
                            {
                                int num2 = reader.ReadInt32();
                                nums.Add(num2);
                            }
                            while (reader.TryReadFieldHeader(fieldNumber));
                        }
                        else
                        {
                            // StartSubItem reads the length prefix and limits the reader to that
                            // many bytes, so the values inside cannot run past the packed block.
                            global::ProtoBuf.SubItemToken subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            // HasSubValue reports whether bytes remain inside the block; each
                            // ReadInt32 consumes one varint, so for the 3-byte block 03 8E 02 two
                            // values, 3 and 270, are read before it returns false.
                            while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader))
                            {
                                int num3 = reader.ReadInt32();
                                nums.Add(num3);
                            }
                            // EndSubItem takes the token returned by StartSubItem and restores the
                            // outer message's reading limit, so the outer loop resumes right after
                            // the packed block.
                            global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, reader);
                        }
                        break;
                    }
                default:
                    {
                        if (obj == null)
                        {
                            global::PBMessage.PBTotemEle pBTotemEle2 = new global::PBMessage.PBTotemEle();
                            global::ProtoBuf.ProtoReader.NoteObject(pBTotemEle2, reader);
                            obj = pBTotemEle2;
                        }
                        // Field numbers other than 1 and 2 are kept as extension data so the
                        // writer can re-emit them.
                        reader.AppendExtensionData(obj);
                        break;
                    }
            }
        }
        if (obj == null)
        {
            global::PBMessage.PBTotemEle pBTotemEle3 = new global::PBMessage.PBTotemEle();
            global::ProtoBuf.ProtoReader.NoteObject(pBTotemEle3, reader);
            obj = pBTotemEle3;
        }
        return obj;
    }

    /// <summary>
    /// Writes a PBTotemSweep whose only known field is the reward list, each PBPair nested as a
    /// length-delimited field 1 entry. A null or empty list produces no bytes apart from any stored
    /// extension data.
    /// </summary>
    private static void Write(global::PBMessage.PBTotemSweep obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::PBMessage.PBTotemSweep))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::PBMessage.PBTotemSweep), obj.GetType());
        }
        List<global::PBMessage.PBPair> pBPairs = obj.reward;
        if (pBPairs != null)
        {
            global::System.Collections.Generic.List<global::PBMessage.PBPair>.Enumerator enumerator = pBPairs.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    global::PBMessage.PBPair current = enumerator.Current;
                    // Tag 0x0A marks field 1 as length-delimited. StartSubItem records where the
                    // child begins so that EndSubItem can fill in its byte length once the child
                    // has been written; the Start, Write, End sequence must not be split or
                    // reordered.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.SubItemToken subItemToken = global::ProtoBuf.ProtoWriter.StartSubItem(current, writer);
                    // Overload resolution on the static type of current picks the PBPair writer of
                    // this partial class.
                    global::MProtoBufSerializer.Write(current, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(subItemToken, writer);
                }
            }
            finally
            {
                ((IDisposable)enumerator).Dispose();
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a PBTotemSweep; with a single known field the dispatch is an if rather than a switch:
    /// field 1 collects PBPair entries and any other field number goes to extension data.
    /// </summary>
    private static global::PBMessage.PBTotemSweep Read(global::PBMessage.PBTotemSweep obj, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (obj == null)
                {
                    global::PBMessage.PBTotemSweep pBTotemSweep = new global::PBMessage.PBTotemSweep();
                    global::ProtoBuf.ProtoReader.NoteObject(pBTotemSweep, reader);
                    obj = pBTotemSweep;
                }
                reader.AppendExtensionData(obj);
            }
            else
            {
                if (obj == null)
                {
                    global::PBMessage.PBTotemSweep pBTotemSweep1 = new global::PBMessage.PBTotemSweep();
                    global::ProtoBuf.ProtoReader.NoteObject(pBTotemSweep1, reader);
                    obj = pBTotemSweep1;
                }
                List<global::PBMessage.PBPair> pBPairs = obj.reward;
                if (pBPairs == null)
                {
                    pBPairs = new List<global::PBMessage.PBPair>();
                }
                // fieldNumber is 1 here; keeping it lets TryReadFieldHeader continue through
                // consecutive reward entries without going back through the outer loop.
                int fieldNumber = reader.FieldNumber;
                do
                {
                    List<global::PBMessage.PBPair> pBPairs1 = pBPairs;
                    // Each reward is its own length-delimited message: StartSubItem confines the
                    // reader to its bytes, the PBPair reader runs until that region ends, and
                    // EndSubItem restores the outer limit. Passing null makes the child reader
                    // create a new PBPair for every entry rather than filling an existing one.
                    global::ProtoBuf.SubItemToken subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    global::PBMessage.PBPair pBPair = global::MProtoBufSerializer.Read((global::PBMessage.PBPair)null, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, reader);
                    // The entry is added only after EndSubItem, so an exception while decoding a
                    // child never leaves a partial pair in the list.
                    pBPairs1.Add(pBPair);
                }
                while (reader.TryReadFieldHeader(fieldNumber));
            }
        }
        if (obj == null)
        {
            global::PBMessage.PBTotemSweep pBTotemSweep2 = new global::PBMessage.PBTotemSweep();
            global::ProtoBuf.ProtoReader.NoteObject(pBTotemSweep2, reader);
            obj = pBTotemSweep2;
        }
        return obj;
    }

    /// <summary>
    /// Writes a PBTreasure as money (1), exp (2), a repeated PBPair reward list (3) and hurt (4).
    /// The fields go out in ascending number order, so hurt follows every reward entry even though
    /// it is a plain int.
    /// </summary>
    private static void Write(global::PBMessage.PBTreasure obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::PBMessage.PBTreasure))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::PBMessage.PBTreasure), obj.GetType());
        }
        int num = obj.money;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        int num1 = obj.exp;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(num1, writer);
        List<global::PBMessage.PBPair> pBPairs = obj.reward;
        if (pBPairs != null)
        {
            global::System.Collections.Generic.List<global::PBMessage.PBPair>.Enumerator enumerator = pBPairs.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    global::PBMessage.PBPair current = enumerator.Current;
                    // The tag for field 3 as length-delimited is (3 << 3) | 2 = 0x1A. A reward
                    // list of two pairs produces two separate 0x1A entries, each with its own
                    // length prefix.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.SubItemToken subItemToken = global::ProtoBuf.ProtoWriter.StartSubItem(current, writer);
                    global::MProtoBufSerializer.Write(current, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(subItemToken, writer);
                }
            }
            finally
            {
                ((IDisposable)enumerator).Dispose();
            }
        }
        // hurt is written whether or not reward is null, so it is present on the wire in every
        // case.
        int num2 = obj.hurt;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a PBTreasure in whatever order the fields arrive: money, exp and hurt as 32-bit
    /// varints and field 3 as a run of nested PBPair messages. Because dispatch is keyed only on
    /// the field number, reward entries split into separate runs, such as 3, 4, 3, are each handled
    /// when they come up, with hurt read in between.
    /// </summary>
    private static global::PBMessage.PBTreasure Read(global::PBMessage.PBTreasure obj, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            int num1;
            switch (num)
            {
                case 1:
                    {
                        if (obj == null)
                        {
                            global::PBMessage.PBTreasure pBTreasure = new global::PBMessage.PBTreasure();
                            global::ProtoBuf.ProtoReader.NoteObject(pBTreasure, reader);
                            obj = pBTreasure;
                        }
                        num1 = reader.ReadInt32();
                        obj.money = num1;
                        break;
                    }
                case 2:
                    {
                        if (obj == null)
                        {
                            global::PBMessage.PBTreasure pBTreasure1 = new global::PBMessage.PBTreasure();
                            global::ProtoBuf.ProtoReader.NoteObject(pBTreasure1, reader);
                            obj = pBTreasure1;
                        }
                        num1 = reader.ReadInt32();
                        obj.exp = num1;
                        break;
                    }
                case 3:
                    {
                        if (obj == null)
                        {
                            global::PBMessage.PBTreasure pBTreasure2 = new global::PBMessage.PBTreasure();
                            global::ProtoBuf.ProtoReader.NoteObject(pBTreasure2, reader);
                            obj = pBTreasure2;
                        }
                        List<global::PBMessage.PBPair> pBPairs = obj.reward;
                        if (pBPairs == null)
                        {
                            pBPairs = new List<global::PBMessage.PBPair>();
                        }
                        // num1, otherwise used for decoded ints, is reused here to hold field
                        // number 3 for TryReadFieldHeader.
                        num1 = reader.FieldNumber;
                        do
                        {
                            List<global::PBMessage.PBPair> pBPairs1 = pBPairs;
                            global::ProtoBuf.SubItemToken subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            // Each entry is decoded inside its own StartSubItem and EndSubItem
                            // bracket, so the PBPair reader cannot consume bytes beyond that
                            // entry's length prefix.
                            global::PBMessage.PBPair pBPair = global::MProtoBufSerializer.Read((global::PBMessage.PBPair)null, reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, reader);
                            pBPairs1.Add(pBPair);
                        }
                        while (reader.TryReadFieldHeader(num1));
                        break;
                    }
                case 4:
                    {
                        if (obj == null)
                        {
                            global::PBMessage.PBTreasure pBTreasure3 = new global::PBMessage.PBTreasure();
                            global::ProtoBuf.ProtoReader.NoteObject(pBTreasure3, reader);
                            obj = pBTreasure3;
                        }
                        // Field 4 can arrive before or after the reward entries; the writer above
                        // sends it last.
                        num1 = reader.ReadInt32();
                        obj.hurt = num1;
                        break;
                    }
                default:
                    {
                        if (obj == null)
                        {
                            global::PBMessage.PBTreasure pBTreasure4 = new global::PBMessage.PBTreasure();
                            global::ProtoBuf.ProtoReader.NoteObject(pBTreasure4, reader);
                            obj = pBTreasure4;
                        }
                        reader.AppendExtensionData(obj);
                        break;
                    }
            }
        }
        if (obj == null)
        {
            global::PBMessage.PBTreasure pBTreasure5 = new global::PBMessage.PBTreasure();
            global::ProtoBuf.ProtoReader.NoteObject(pBTreasure5, reader);
            obj = pBTreasure5;
        }
        return obj;
    }

    /// <summary>
    /// Writes a PBWarArena as score (1), then the reward pairs (2) and the info records (3), each
    /// list entry as a length-delimited child message. Either list may be null, in which case its
    /// field is absent from the output rather than written as an empty block.
    /// </summary>
    private static void Write(global::PBMessage.PBWarArena obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::PBMessage.PBWarArena))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::PBMessage.PBWarArena), obj.GetType());
        }
        int num = obj.score;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        List<global::PBMessage.PBPair> pBPairs = obj.reward;
        if (pBPairs != null)
        {
            global::System.Collections.Generic.List<global::PBMessage.PBPair>.Enumerator enumerator = pBPairs.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    global::PBMessage.PBPair current = enumerator.Current;
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.SubItemToken subItemToken = global::ProtoBuf.ProtoWriter.StartSubItem(current, writer);
                    global::MProtoBufSerializer.Write(current, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(subItemToken, writer);
                }
            }
            finally
            {
                ((IDisposable)enumerator).Dispose();
            }
        }
        // The info list has its own enumerator so the two loops stay independent; each
        // PBWarArenaInfo is written by the PBWarArenaInfo writer defined further down in this
        // class.
        List<global::PBMessage.PBWarArenaInfo> pBWarArenaInfos = obj.info;
        if (pBWarArenaInfos != null)
        {
            global::System.Collections.Generic.List<global::PBMessage.PBWarArenaInfo>.Enumerator enumerator1 = pBWarArenaInfos.GetEnumerator();
            try
            {
                while (enumerator1.MoveNext())
                {
                    global::PBMessage.PBWarArenaInfo current1 = enumerator1.Current;
                    // For an info with id 7, a null name, the other fields 0 and no extension
                    // data, the child writer emits 08 07 18 00 20 00 28 00 30 00, so this entry
                    // becomes 1A 0A followed by those ten bytes.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.SubItemToken subItemToken1 = global::ProtoBuf.ProtoWriter.StartSubItem(current1, writer);
                    global::MProtoBufSerializer.Write(current1, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(subItemToken1, writer);
                }
            }
            finally
            {
                ((IDisposable)enumerator1).Dispose();
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a PBWarArena: score from field 1, reward entries from field 2 and info entries from
    /// field 3, each repeated run decoded by calling the matching child reader inside a sub-item
    /// bracket.
    /// </summary>
    private static global::PBMessage.PBWarArena Read(global::PBMessage.PBWarArena obj, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            int num1;
            switch (num)
            {
                case 1:
                    {
                        if (obj == null)
                        {
                            global::PBMessage.PBWarArena pBWarArena = new global::PBMessage.PBWarArena();
                            global::ProtoBuf.ProtoReader.NoteObject(pBWarArena, reader);
                            obj = pBWarArena;
                        }
                        // score is a plain 32-bit varint; a score of 300 arrives as 08 AC 02.
                        num1 = reader.ReadInt32();
                        obj.score = num1;
                        break;
                    }
                case 2:
                    {
                        if (obj == null)
                        {
                            global::PBMessage.PBWarArena pBWarArena1 = new global::PBMessage.PBWarArena();
                            global::ProtoBuf.ProtoReader.NoteObject(pBWarArena1, reader);
                            obj = pBWarArena1;
                        }
                        List<global::PBMessage.PBPair> pBPairs = obj.reward;
                        if (pBPairs == null)
                        {
                            pBPairs = new List<global::PBMessage.PBPair>();
                        }
                        // Holds field number 2 so the do-while drains consecutive reward entries.
                        num1 = reader.FieldNumber;
                        do
                        {
                            List<global::PBMessage.PBPair> pBPairs1 = pBPairs;
                            global::ProtoBuf.SubItemToken subItemToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            global::PBMessage.PBPair pBPair = global::MProtoBufSerializer.Read((global::PBMessage.PBPair)null, reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(subItemToken, reader);
                            pBPairs1.Add(pBPair);
                        }
                        while (reader.TryReadFieldHeader(num1));
                        break;
                    }
                case 3:
                    {
                        if (obj == null)
                        {
                            global::PBMessage.PBWarArena pBWarArena2 = new global::PBMessage.PBWarArena();
                            global::ProtoBuf.ProtoReader.NoteObject(pBWarArena2, reader);
                            obj = pBWarArena2;
                        }
                        List<global::PBMessage.PBWarArenaInfo> pBWarArenaInfos = obj.info;
                        if (pBWarArenaInfos == null)
                        {
                            pBWarArenaInfos = new List<global::PBMessage.PBWarArenaInfo>();
                        }
                        // Same pattern for field 3; the info entries are decoded by the
                        // PBWarArenaInfo reader in this class, so changes to that message's field
                        // numbers take effect here as well.
                        num1 = reader.FieldNumber;
                        do
                        {
                            List<global::PBMessage.PBWarArenaInfo> pBWarArenaInfos1 = pBWarArenaInfos;
                            global::ProtoBuf.SubItemToken subItemToken1 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            global::PBMessage.PBWarArenaInfo pBWarArenaInfo = global::MProtoBufSerializer.Read((global::PBMessage.PBWarArenaInfo)null, reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(subItemToken1, reader);
                            pBWarArenaInfos1.Add(pBWarArenaInfo);
                        }
                        while (reader.TryReadFieldHeader(num1));
                        break;
                    }
                default:
                    {
                        if (obj == null)
                        {
                            global::PBMessage.PBWarArena pBWarArena3 = new global::PBMessage.PBWarArena();
                            global::ProtoBuf.ProtoReader.NoteObject(pBWarArena3, reader);
                            obj = pBWarArena3;
                        }
                        reader.AppendExtensionData(obj);
                        break;
                    }
            }
        }
        if (obj == null)
        {
            global::PBMessage.PBWarArena pBWarArena4 = new global::PBMessage.PBWarArena();
            global::ProtoBuf.ProtoReader.NoteObject(pBWarArena4, reader);
            obj = pBWarArena4;
        }
        return obj;
    }

    /// <summary>
    /// Writes a PBWarArenaCampInfo as seven fields: a 64-bit id, an optional name, then job, camp,
    /// kill_num, is_active and state. Only name can be left out; every numeric and boolean field is
    /// written even at its default.
    /// </summary>
    private static void Write(global::PBMessage.PBWarArenaCampInfo obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::PBMessage.PBWarArenaCampInfo))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::PBMessage.PBWarArenaCampInfo), obj.GetType());
        }
        long num = obj.id;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt64(num, writer);
        string str = obj.name;
        // A null name is skipped entirely, while an empty string is still written as tag 0x12 and
        // length 0, so the reader sees the two cases differently.
        if (str != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
            // WriteString length-prefixes the UTF-8 bytes, so a name with multi-byte characters
            // takes more bytes than its character count.
            global::ProtoBuf.ProtoWriter.WriteString(str, writer);
        }
        int num1 = obj.job;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(num1, writer);
        int num2 = obj.camp;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
        int num3 = obj.kill_num;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(num3, writer);
        bool flag = obj.is_active;
        // is_active is a varint 0 or 1 under tag (6 << 3) | 0 = 0x30; false still takes two bytes,
        // 30 00.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteBoolean(flag, writer);
        int num4 = obj.state;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(num4, writer);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a PBWarArenaCampInfo with the writer's numbering: 1 id as Int64, 2 name, 3 job, 4
    /// camp, 5 kill_num, 6 is_active, 7 state; unknown numbers go to extension data.
    /// </summary>
    private static global::PBMessage.PBWarArenaCampInfo Read(global::PBMessage.PBWarArenaCampInfo obj, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (obj == null)
                        {
                            global::PBMessage.PBWarArenaCampInfo pBWarArenaCampInfo = new global::PBMessage.PBWarArenaCampInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(pBWarArenaCampInfo, reader);
                            obj = pBWarArenaCampInfo;
                        }
                        long num1 = reader.ReadInt64();
                        obj.id = num1;
                        break;
                    }
                case 2:
                    {
                        if (obj == null)
                        {
                            global::PBMessage.PBWarArenaCampInfo pBWarArenaCampInfo1 = new global::PBMessage.PBWarArenaCampInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(pBWarArenaCampInfo1, reader);
                            obj = pBWarArenaCampInfo1;
                        }
                        string str = reader.ReadString();
                        // A null result from ReadString leaves obj.name as it was, so a pre-filled
                        // obj passed in by the caller keeps its earlier name in that case.
                        if (str != null)
                        {
                            obj.name = str;
                        }
                        break;
                    }
                case 3:
                    {
                        if (obj == null)
                        {
                            global::PBMessage.PBWarArenaCampInfo pBWarArenaCampInfo2 = new global::PBMessage.PBWarArenaCampInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(pBWarArenaCampInfo2, reader);
                            obj = pBWarArenaCampInfo2;
                        }
                        int num2 = reader.ReadInt32();
                        obj.job = num2;
                        break;
                    }
                case 4:
                    {
                        if (obj == null)
                        {
                            global::PBMessage.PBWarArenaCampInfo pBWarArenaCampInfo3 = new global::PBMessage.PBWarArenaCampInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(pBWarArenaCampInfo3, reader);
                            obj = pBWarArenaCampInfo3;
                        }
                        int num3 = reader.ReadInt32();
                        obj.camp = num3;
                        break;
                    }
                case 5:
                    {
                        if (obj == null)
                        {
                            global::PBMessage.PBWarArenaCampInfo pBWarArenaCampInfo4 = new global::PBMessage.PBWarArenaCampInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(pBWarArenaCampInfo4, reader);
                            obj = pBWarArenaCampInfo4;
                        }
                        int num4 = reader.ReadInt32();
                        obj.kill_num = num4;
                        break;
                    }
                case 6:
                    {
                        if (obj == null)
                        {
                            global::PBMessage.PBWarArenaCampInfo pBWarArenaCampInfo5 = new global::PBMessage.PBWarArenaCampInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(pBWarArenaCampInfo5, reader);
                            obj = pBWarArenaCampInfo5;
                        }
                        // ReadBoolean turns the varint into a bool, with 0 giving false and 1
                        // giving true.
                        bool flag = reader.ReadBoolean();
                        obj.is_active = flag;
                        break;
                    }
                case 7:
                    {
                        if (obj == null)
                        {
                            global::PBMessage.PBWarArenaCampInfo pBWarArenaCampInfo6 = new global::PBMessage.PBWarArenaCampInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(pBWarArenaCampInfo6, reader);
                            obj = pBWarArenaCampInfo6;
                        }
                        int num5 = reader.ReadInt32();
                        obj.state = num5;
                        break;
                    }
                default:
                    {
                        if (obj == null)
                        {
                            global::PBMessage.PBWarArenaCampInfo pBWarArenaCampInfo7 = new global::PBMessage.PBWarArenaCampInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(pBWarArenaCampInfo7, reader);
                            obj = pBWarArenaCampInfo7;
                        }
                        reader.AppendExtensionData(obj);
                        break;
                    }
            }
        }
        // An empty PBWarArenaCampInfo message still yields a registered default instance.
        if (obj == null)
        {
            global::PBMessage.PBWarArenaCampInfo pBWarArenaCampInfo8 = new global::PBMessage.PBWarArenaCampInfo();
            global::ProtoBuf.ProtoReader.NoteObject(pBWarArenaCampInfo8, reader);
            obj = pBWarArenaCampInfo8;
        }
        return obj;
    }

    /// <summary>
    /// Writes a PBWarArenaInfo with id (1, 64-bit), name (2, skipped when null), then job, kill,
    /// die and camp (3 to 6). Its numbering differs from PBWarArenaCampInfo, where camp is field 4
    /// and field 5 is kill_num, so the two readers are not interchangeable even though both start
    /// with id, name and job.
    /// </summary>
    private static void Write(global::PBMessage.PBWarArenaInfo obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::PBMessage.PBWarArenaInfo))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::PBMessage.PBWarArenaInfo), obj.GetType());
        }
        long num = obj.id;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt64(num, writer);
        string str = obj.name;
        if (str != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(str, writer);
        }
        int num1 = obj.job;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(num1, writer);
        int num2 = obj.kill;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
        int num3 = obj.die;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(num3, writer);
        int num4 = obj.camp;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(num4, writer);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads a PBWarArenaInfo; when called from the PBWarArena reader it runs inside a sub-item, so
    /// ReadFieldHeader returns 0 at the end of that entry's length-delimited block rather than at
    /// the end of the whole stream.
    /// </summary>
    private static global::PBMessage.PBWarArenaInfo Read(global::PBMessage.PBWarArenaInfo obj, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (obj == null)
                        {
                            global::PBMessage.PBWarArenaInfo pBWarArenaInfo = new global::PBMessage.PBWarArenaInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(pBWarArenaInfo, reader);
                            obj = pBWarArenaInfo;
                        }
                        long num1 = reader.ReadInt64();
                        obj.id = num1;
                        break;
                    }
                case 2:
                    {
                        if (obj == null)
                        {
                            global::PBMessage.PBWarArenaInfo pBWarArenaInfo1 = new global::PBMessage.PBWarArenaInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(pBWarArenaInfo1, reader);
                            obj = pBWarArenaInfo1;
                        }
                        // As for the camp info, a null string result leaves any existing name
                        // untouched.
                        string str = reader.ReadString();
                        if (str != null)
                        {
                            obj.name = str;
                        }
                        break;
                    }
                case 3:
                    {
                        if (obj == null)
                        {
                            global::PBMessage.PBWarArenaInfo pBWarArenaInfo2 = new global::PBMessage.PBWarArenaInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(pBWarArenaInfo2, reader);
                            obj = pBWarArenaInfo2;
                        }
                        int num2 = reader.ReadInt32();
                        obj.job = num2;
                        break;
                    }
                case 4:
                    {
                        if (obj == null)
                        {
                            global::PBMessage.PBWarArenaInfo pBWarArenaInfo3 = new global::PBMessage.PBWarArenaInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(pBWarArenaInfo3, reader);
                            obj = pBWarArenaInfo3;
                        }
                        int num3 = reader.ReadInt32();
                        obj.kill = num3;
                        break;
                    }
                case 5:
                    {
                        if (obj == null)
                        {
                            global::PBMessage.PBWarArenaInfo pBWarArenaInfo4 = new global::PBMessage.PBWarArenaInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(pBWarArenaInfo4, reader);
                            obj = pBWarArenaInfo4;
                        }
                        int num4 = reader.ReadInt32();
                        obj.die = num4;
                        break;
                    }
                case 6:
                    {
                        if (obj == null)
                        {
                            global::PBMessage.PBWarArenaInfo pBWarArenaInfo5 = new global::PBMessage.PBWarArenaInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(pBWarArenaInfo5, reader);
                            obj = pBWarArenaInfo5;
                        }
                        int num5 = reader.ReadInt32();
                        obj.camp = num5;
                        break;
                    }
                default:
                    {
                        if (obj == null)
                        {
                            global::PBMessage.PBWarArenaInfo pBWarArenaInfo6 = new global::PBMessage.PBWarArenaInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(pBWarArenaInfo6, reader);
                            obj = pBWarArenaInfo6;
                        }
                        reader.AppendExtensionData(obj);
                        break;
                    }
            }
        }
        if (obj == null)
        {
            global::PBMessage.PBWarArenaInfo pBWarArenaInfo7 = new global::PBMessage.PBWarArenaInfo();
            global::ProtoBuf.ProtoReader.NoteObject(pBWarArenaInfo7, reader);
            obj = pBWarArenaInfo7;
        }
        return obj;
    }

    /// <summary>
    /// Writes a PBWarKingResult: score (1), leftScore (2), the leftInfo list (3), rightScore (4),
    /// the rightInfo list (5) and the reward list (6). Both sides' lists share one element type and
    /// are told apart on the wire only by field numbers 3 and 5.
    /// </summary>
    private static void Write(global::PBMessage.PBWarKingResult obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::PBMessage.PBWarKingResult))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::PBMessage.PBWarKingResult), obj.GetType());
        }
        int num = obj.score;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        int num1 = obj.leftScore;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(num1, writer);
        // leftInfo entries go out as field 3 between the two scalar scores, keeping ascending
        // order; a null list is skipped.
        List<global::PBMessage.PBGuildBattleKingInfo> pBGuildBattleKingInfos = obj.leftInfo;
        if (pBGuildBattleKingInfos != null)
        {
            global::System.Collections.Generic.List<global::PBMessage.PBGuildBattleKingInfo>.Enumerator enumerator = pBGuildBattleKingInfos.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    global::PBMessage.PBGuildBattleKingInfo current = enumerator.Current;
                    // Each PBGuildBattleKingInfo is written by its own overload in this class and
                    // wrapped as tag 0x1A plus a length prefix.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.SubItemToken subItemToken = global::ProtoBuf.ProtoWriter.StartSubItem(current, writer);
                    global::MProtoBufSerializer.Write(current, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(subItemToken, writer);
                }
            }
            finally
            {
                ((IDisposable)enumerator).Dispose();
            }
        }
        int num2 = obj.rightScore;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
        // rightInfo uses tag (5 << 3) | 2 = 0x2A; swapping its field number with leftInfo's would
        // swap the two sides for any receiver that reads by field number.
        List<global::PBMessage.PBGuildBattleKingInfo> pBGuildBattleKingInfos1 = obj.rightInfo;
        if (pBGuildBattleKingInfos1 != null)
        {
            global::System.Collections.Generic.List<global::PBMessage.PBGuildBattleKingInfo>.Enumerator enumerator1 = pBGuildBattleKingInfos1.GetEnumerator();
            try
            {
                while (enumerator1.MoveNext())
                {
                    global::PBMessage.PBGuildBattleKingInfo current1 = enumerator1.Current;
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.SubItemToken subItemToken1 = global::ProtoBuf.ProtoWriter.StartSubItem(current1, writer);
                    global::MProtoBufSerializer.Write(current1, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(subItemToken1, writer);
                }
            }
            finally
            {
                ((IDisposable)enumerator1).Dispose();
            }
        }
        List<global::PBMessage.PBPair> pBPairs = obj.reward;
        if (pBPairs != null)
        {
            global::System.Collections.Generic.List<global::PBMessage.PBPair>.Enumerator enumerator2 = pBPairs.GetEnumerator();
            try
            {
                while (enumerator2.MoveNext())
                {
                    global::PBMessage.PBPair current2 = enumerator2.Current;
                    // Reward pairs use tag (6 << 3) | 2 = 0x32, with the same PBPair child
                    // encoding as the reward lists of the other messages here.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.SubItemToken subItemToken2 = global::ProtoBuf.ProtoWriter.StartSubItem(current2, writer);
                    global::MProtoBufSerializer.Write(current2, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(subItemToken2, writer);
                }
            }
            finally
            {
                ((IDisposable)enumerator2).Dispose();
            }
        }
        // Stored unknown fields are appended last, after the reward entries.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
}
