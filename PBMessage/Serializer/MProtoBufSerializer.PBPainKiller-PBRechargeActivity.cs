public sealed partial class MProtoBufSerializer : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Writes a PBPainKiller as fields 1 to 4 in ascending order, then any stored unknown fields.
    /// money, exp and hurt are written even when they are zero, so an all-zero object with no
    /// rewards still encodes to six bytes: 08 00 10 00 20 00. With money=3, exp=0, hurt=2 the bytes
    /// are 08 03 10 00 20 02, and any reward elements sit between the 10 00 and the 20 02.
    /// </summary>
    private static void Write(global::PBMessage.PBPainKiller obj, global::ProtoBuf.ProtoWriter writer) {
        // The check compares exact runtime types, so an instance of a subclass is passed to
        // ThrowUnexpectedSubtype with the expected and the actual type. A null obj fails at
        // GetType with a NullReferenceException, so callers must not pass null.
        if (obj.GetType() != typeof(global::PBMessage.PBPainKiller)) { ThrowUnexpectedSubtype(typeof(global::PBMessage.PBPainKiller), obj.GetType()); }
        int val0 = obj.money;
        // Each header is (field number << 3) | wire type, written as a varint. Field 1 with
        // Variant (0) gives the single byte 0x08, and field 2 gives 0x10.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        // WriteInt32 sign-extends negative values to 64 bits, so a negative money takes ten bytes
        // on the wire, while 0 to 127 take one.
        global::ProtoBuf.ProtoWriter.WriteInt32(val0, writer);
        int val1 = obj.exp;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(val1, writer);
        // This is a repeated message field. A null list and an empty list both write nothing. Each
        // element gets its own field-3 header (byte 0x1A, length-delimited) instead of one shared
        // block.
        global::System.Collections.Generic.List<global::PBMessage.PBPair> list2 = obj.reward;
        if (list2 != null)
        {
            global::System.Collections.Generic.List<global::PBMessage.PBPair>.Enumerator en2 = list2.GetEnumerator();
            while(en2.MoveNext()) {
                global::PBMessage.PBPair val2 = en2.Current;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
                // StartSubItem and EndSubItem bracket the nested write so that the writer can put
                // the element's length in front of its bytes. Each token must go back to
                // EndSubItem in matching order, or the enclosing lengths come out wrong.
                global::ProtoBuf.SubItemToken token_val2 = global::ProtoBuf.ProtoWriter.StartSubItem(val2, writer);
                // Overload resolution uses the static type PBPair here. That element's own unknown
                // fields are written inside its length-delimited block, not at this level.
                Write(val2, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token_val2, writer);
            }
        }
        int val3 = obj.hurt;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(val3, writer);
        // Unknown fields stored by AppendExtensionData during Read are written again here. They
        // come after all known fields, so they survive a round trip even though their position in
        // the stream may change.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Fills obj from the current message or sub-item. ReadFieldHeader returns 0 at the end of the
    /// current limit, which ends the loop. Fields may arrive in any order. If a scalar field
    /// appears twice, each occurrence overwrites the last, so the final value wins.
    /// </summary>
    private static global::PBMessage.PBPainKiller Read(global::PBMessage.PBPainKiller obj, global::ProtoBuf.ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) { switch(num) {
            case 1: {
                // The instance is created only when the first field arrives, and every case
                // repeats this, so whichever field comes first triggers it. NoteObject registers
                // the new instance with the reader before any of its fields are set.
                if(obj == null)
                {
                    global::PBMessage.PBPainKiller val = new global::PBMessage.PBPainKiller();
                    global::ProtoBuf.ProtoReader.NoteObject(val, reader);
                    obj = val;
                }
                // ReadInt32 decodes the varint, so a ten-byte negative written by WriteInt32 comes
                // back as the same int.
                int val0 = reader.ReadInt32();
                obj.money = val0;
                break; }
            case 2: {
                if(obj == null)
                {
                    global::PBMessage.PBPainKiller val = new global::PBMessage.PBPainKiller();
                    global::ProtoBuf.ProtoReader.NoteObject(val, reader);
                    obj = val;
                }
                int val1 = reader.ReadInt32();
                obj.exp = val1;
                break; }
            case 3: {
                if(obj == null)
                {
                    global::PBMessage.PBPainKiller val = new global::PBMessage.PBPainKiller();
                    global::ProtoBuf.ProtoReader.NoteObject(val, reader);
                    obj = val;
                }
                // Decoded elements are appended to lst, which is the list already held in
                // obj.reward when that is non-null. In that case an element read here adds to the
                // earlier entries rather than replacing them.
                global::System.Collections.Generic.List<global::PBMessage.PBPair> lst = obj.reward;
                if (lst == null) { lst = new global::System.Collections.Generic.List<global::PBMessage.PBPair>(); }
                // Stores the current field number (3) so that the do-while can keep taking
                // adjacent elements that carry the same number.
                int argfieldnum = reader.FieldNumber;
                do
                {
                    global::System.Collections.Generic.List<global::PBMessage.PBPair> arg7 = lst;
                    // StartSubItem limits the reader to this element's length prefix. Because of
                    // that, the inner Read's ReadFieldHeader returns 0 at the element's end
                    // instead of running into the next outer field. EndSubItem restores the outer
                    // limit and needs this same token.
                    global::ProtoBuf.SubItemToken val = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    // Passing null means a new PBPair is built for each element. An element
                    // encoded with zero length still yields a PBPair through that Read's final
                    // fallback.
                    global::PBMessage.PBPair val2 = Read((global::PBMessage.PBPair)null, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(val, reader);
                    arg7.Add(val2);
                }
                while (reader.TryReadFieldHeader(argfieldnum));
                break; }
            case 4: {
                if(obj == null)
                {
                    global::PBMessage.PBPainKiller val = new global::PBMessage.PBPainKiller();
                    global::ProtoBuf.ProtoReader.NoteObject(val, reader);
                    obj = val;
                }
                int val3 = reader.ReadInt32();
                obj.hurt = val3;
                break; }
            default: {
                // Any field number without its own case, such as 5 or higher, lands here.
                // AppendExtensionData keeps the raw field on obj instead of dropping it, so the
                // Write side can emit it again.
                if(obj == null)
                {
                    global::PBMessage.PBPainKiller val = new global::PBMessage.PBPainKiller();
                    global::ProtoBuf.ProtoReader.NoteObject(val, reader);
                    obj = val;
                }
                reader.AppendExtensionData(obj);
                break; }
        } }
        // A message with no fields, such as a zero-length sub-item, never enters a case. This
        // fallback therefore guarantees a non-null result on every path.
        if(obj == null)
        {
            global::PBMessage.PBPainKiller val = new global::PBMessage.PBPainKiller();
            global::ProtoBuf.ProtoReader.NoteObject(val, reader);
            obj = val;
        }
        return obj;
    }
    /// <summary>
    /// Writes key and value as fields 1 and 2, both always present. key=5, value=7 gives 08 05 10
    /// 07, and inside PBPainKiller.reward that element appears as 1A 04 08 05 10 07, where 04 is
    /// the length prefix.
    /// </summary>
    private static void Write(global::PBMessage.PBPair obj, global::ProtoBuf.ProtoWriter writer) {
        if (obj.GetType() != typeof(global::PBMessage.PBPair)) { ThrowUnexpectedSubtype(typeof(global::PBMessage.PBPair), obj.GetType()); }
        int val0 = obj.key;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(val0, writer);
        int val1 = obj.value;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(val1, writer);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// The list readers call this with obj null, so in those paths the first field or the fallback
    /// at the end creates the instance. Unknown fields go into that element's own extension data.
    /// </summary>
    private static global::PBMessage.PBPair Read(global::PBMessage.PBPair obj, global::ProtoBuf.ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) { switch(num) {
            case 1: {
                if(obj == null)
                {
                    global::PBMessage.PBPair val = new global::PBMessage.PBPair();
                    global::ProtoBuf.ProtoReader.NoteObject(val, reader);
                    obj = val;
                }
                int val0 = reader.ReadInt32();
                obj.key = val0;
                break; }
            case 2: {
                if(obj == null)
                {
                    global::PBMessage.PBPair val = new global::PBMessage.PBPair();
                    global::ProtoBuf.ProtoReader.NoteObject(val, reader);
                    obj = val;
                }
                // A value of 0 that was written explicitly arrives as a normal field and is
                // assigned, the same as any other number.
                int val1 = reader.ReadInt32();
                obj.value = val1;
                break; }
            default: {
                if(obj == null)
                {
                    global::PBMessage.PBPair val = new global::PBMessage.PBPair();
                    global::ProtoBuf.ProtoReader.NoteObject(val, reader);
                    obj = val;
                }
                reader.AppendExtensionData(obj);
                break; }
        } }
        if(obj == null)
        {
            global::PBMessage.PBPair val = new global::PBMessage.PBPair();
            global::ProtoBuf.ProtoReader.NoteObject(val, reader);
            obj = val;
        }
        return obj;
    }
    /// <summary>
    /// key is 64-bit and is written with WriteInt64, so keys outside the int range round-trip.
    /// value stays a 32-bit varint. key=1, value=2 still gives 08 01 10 02, because small values
    /// take one byte whichever width is used.
    /// </summary>
    private static void Write(global::PBMessage.PBPair64 obj, global::ProtoBuf.ProtoWriter writer) {
        if (obj.GetType() != typeof(global::PBMessage.PBPair64)) { ThrowUnexpectedSubtype(typeof(global::PBMessage.PBPair64), obj.GetType()); }
        long val0 = obj.key;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt64(val0, writer);
        int val1 = obj.value;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(val1, writer);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    private static global::PBMessage.PBPair64 Read(global::PBMessage.PBPair64 obj, global::ProtoBuf.ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) { switch(num) {
            case 1: {
                if(obj == null)
                {
                    global::PBMessage.PBPair64 val = new global::PBMessage.PBPair64();
                    global::ProtoBuf.ProtoReader.NoteObject(val, reader);
                    obj = val;
                }
                // Field 1 must be read with ReadInt64 to match the 64-bit write above. Field 2
                // below stays ReadInt32.
                long val0 = reader.ReadInt64();
                obj.key = val0;
                break; }
            case 2: {
                if(obj == null)
                {
                    global::PBMessage.PBPair64 val = new global::PBMessage.PBPair64();
                    global::ProtoBuf.ProtoReader.NoteObject(val, reader);
                    obj = val;
                }
                int val1 = reader.ReadInt32();
                obj.value = val1;
                break; }
            default: {
                if(obj == null)
                {
                    global::PBMessage.PBPair64 val = new global::PBMessage.PBPair64();
                    global::ProtoBuf.ProtoReader.NoteObject(val, reader);
                    obj = val;
                }
                reader.AppendExtensionData(obj);
                break; }
        } }
        if(obj == null)
        {
            global::PBMessage.PBPair64 val = new global::PBMessage.PBPair64();
            global::ProtoBuf.ProtoReader.NoteObject(val, reader);
            obj = val;
        }
        return obj;
    }
    /// <summary>
    /// Writes only a repeated field 1 of PBPair64 elements, each with header 0x0A and its own
    /// length prefix. A null or empty list with no extensions produces zero bytes, and Read still
    /// returns an object for that through its fallback.
    /// </summary>
    private static void Write(global::PBMessage.PBPair64List obj, global::ProtoBuf.ProtoWriter writer) {
        if (obj.GetType() != typeof(global::PBMessage.PBPair64List)) { ThrowUnexpectedSubtype(typeof(global::PBMessage.PBPair64List), obj.GetType()); }
        global::System.Collections.Generic.List<global::PBMessage.PBPair64> list0 = obj.values;
        if (list0 != null)
        {
            global::System.Collections.Generic.List<global::PBMessage.PBPair64>.Enumerator en0 = list0.GetEnumerator();
            while(en0.MoveNext()) {
                global::PBMessage.PBPair64 val0 = en0.Current;
                // Field 1 with the String (length-delimited) wire type gives 0x0A. One element
                // with key=1, value=2 is written as 0A 04 08 01 10 02.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken token_val0 = global::ProtoBuf.ProtoWriter.StartSubItem(val0, writer);
                Write(val0, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token_val0, writer);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads the repeated field 1. Each element is decoded by the PBPair64 Read inside its own
    /// sub-item limit.
    /// </summary>
    private static global::PBMessage.PBPair64List Read(global::PBMessage.PBPair64List obj, global::ProtoBuf.ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) { switch(num) {
            case 1: {
                if(obj == null)
                {
                    global::PBMessage.PBPair64List val = new global::PBMessage.PBPair64List();
                    global::ProtoBuf.ProtoReader.NoteObject(val, reader);
                    obj = val;
                }
                global::System.Collections.Generic.List<global::PBMessage.PBPair64> lst = obj.values;
                if (lst == null) { lst = new global::System.Collections.Generic.List<global::PBMessage.PBPair64>(); }
                // Keeps field number 1 so that the do-while below takes every directly following
                // field-1 header in one pass.
                int argfieldnum = reader.FieldNumber;
                do
                {
                    global::System.Collections.Generic.List<global::PBMessage.PBPair64> arg7 = lst;
                    global::ProtoBuf.SubItemToken val = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    global::PBMessage.PBPair64 val2 = Read((global::PBMessage.PBPair64)null, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(val, reader);
                    arg7.Add(val2);
                }
                while (reader.TryReadFieldHeader(argfieldnum));
                break; }
            default: {
                if(obj == null)
                {
                    global::PBMessage.PBPair64List val = new global::PBMessage.PBPair64List();
                    global::ProtoBuf.ProtoReader.NoteObject(val, reader);
                    obj = val;
                }
                reader.AppendExtensionData(obj);
                break; }
        } }
        // An empty body leaves obj null until here, so an empty list message still decodes to a
        // non-null PBPair64List.
        if(obj == null)
        {
            global::PBMessage.PBPair64List val = new global::PBMessage.PBPair64List();
            global::ProtoBuf.ProtoReader.NoteObject(val, reader);
            obj = val;
        }
        return obj;
    }
    /// <summary>
    /// Same shape as the PBPair64List writer but with 32-bit PBPair elements. A list of two pairs
    /// (1,2) and (3,4) encodes to 0A 04 08 01 10 02 0A 04 08 03 10 04.
    /// </summary>
    private static void Write(global::PBMessage.PBPairList obj, global::ProtoBuf.ProtoWriter writer) {
        if (obj.GetType() != typeof(global::PBMessage.PBPairList)) { ThrowUnexpectedSubtype(typeof(global::PBMessage.PBPairList), obj.GetType()); }
        global::System.Collections.Generic.List<global::PBMessage.PBPair> list0 = obj.values;
        if (list0 != null)
        {
            global::System.Collections.Generic.List<global::PBMessage.PBPair>.Enumerator en0 = list0.GetEnumerator();
            while(en0.MoveNext()) {
                global::PBMessage.PBPair val0 = en0.Current;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                // The token from StartSubItem belongs to this element only and is handed back to
                // EndSubItem below for the same element.
                global::ProtoBuf.SubItemToken token_val0 = global::ProtoBuf.ProtoWriter.StartSubItem(val0, writer);
                Write(val0, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token_val0, writer);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Decodes field 1 as a sequence of length-delimited PBPair elements, in stream order.
    /// </summary>
    private static global::PBMessage.PBPairList Read(global::PBMessage.PBPairList obj, global::ProtoBuf.ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) { switch(num) {
            case 1: {
                if(obj == null)
                {
                    global::PBMessage.PBPairList val = new global::PBMessage.PBPairList();
                    global::ProtoBuf.ProtoReader.NoteObject(val, reader);
                    obj = val;
                }
                global::System.Collections.Generic.List<global::PBMessage.PBPair> lst = obj.values;
                if (lst == null) { lst = new global::System.Collections.Generic.List<global::PBMessage.PBPair>(); }
                int argfieldnum = reader.FieldNumber;
                do
                {
                    global::System.Collections.Generic.List<global::PBMessage.PBPair> arg7 = lst;
                    global::ProtoBuf.SubItemToken val = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    // Each element is read with obj null, so no element reuses an earlier
                    // instance.
                    global::PBMessage.PBPair val2 = Read((global::PBMessage.PBPair)null, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(val, reader);
                    arg7.Add(val2);
                }
                while (reader.TryReadFieldHeader(argfieldnum));
                break; }
            default: {
                if(obj == null)
                {
                    global::PBMessage.PBPairList val = new global::PBMessage.PBPairList();
                    global::ProtoBuf.ProtoReader.NoteObject(val, reader);
                    obj = val;
                }
                reader.AppendExtensionData(obj);
                break; }
        } }
        if(obj == null)
        {
            global::PBMessage.PBPairList val = new global::PBMessage.PBPairList();
            global::ProtoBuf.ProtoReader.NoteObject(val, reader);
            obj = val;
        }
        return obj;
    }
    /// <summary>
    /// key is an optional string as field 1: it is written only when non-null. An empty string is
    /// still written, as 0A 00. value is always written as field 2. key="a", value=1 gives 0A 01 61
    /// 10 01.
    /// </summary>
    private static void Write(global::PBMessage.PBPairStr obj, global::ProtoBuf.ProtoWriter writer) {
        if (obj.GetType() != typeof(global::PBMessage.PBPairStr)) { ThrowUnexpectedSubtype(typeof(global::PBMessage.PBPairStr), obj.GetType()); }
        // The string goes out as UTF-8 with a length prefix, so the prefix counts bytes, not
        // characters.
        string val0 = obj.key;
        if (val0 != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(val0, writer);
        }
        int val1 = obj.value;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(val1, writer);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    private static global::PBMessage.PBPairStr Read(global::PBMessage.PBPairStr obj, global::ProtoBuf.ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) { switch(num) {
            case 1: {
                if(obj == null)
                {
                    global::PBMessage.PBPairStr val = new global::PBMessage.PBPairStr();
                    global::ProtoBuf.ProtoReader.NoteObject(val, reader);
                    obj = val;
                }
                // ReadString decodes the length-prefixed UTF-8. Assignment happens only for a
                // non-null result, so otherwise key keeps whatever value it had.
                string val0 = reader.ReadString();
                if (val0 != null) { obj.key = val0; }
                break; }
            case 2: {
                if(obj == null)
                {
                    global::PBMessage.PBPairStr val = new global::PBMessage.PBPairStr();
                    global::ProtoBuf.ProtoReader.NoteObject(val, reader);
                    obj = val;
                }
                // value arrives as a varint. If field 2 is missing, the value field keeps its
                // prior or default value.
                int val1 = reader.ReadInt32();
                obj.value = val1;
                break; }
            default: {
                if(obj == null)
                {
                    global::PBMessage.PBPairStr val = new global::PBMessage.PBPairStr();
                    global::ProtoBuf.ProtoReader.NoteObject(val, reader);
                    obj = val;
                }
                reader.AppendExtensionData(obj);
                break; }
        } }
        if(obj == null)
        {
            global::PBMessage.PBPairStr val = new global::PBMessage.PBPairStr();
            global::ProtoBuf.ProtoReader.NoteObject(val, reader);
            obj = val;
        }
        return obj;
    }
    /// <summary>
    /// Uses the same field numbers and wire types as PBPainKiller: money 1, exp 2, repeated reward
    /// 3, hurt 4. The bytes of one therefore decode as the other. Again money, exp and hurt are
    /// written even when zero.
    /// </summary>
    private static void Write(global::PBMessage.PBPersonalBossResult obj, global::ProtoBuf.ProtoWriter writer) {
        if (obj.GetType() != typeof(global::PBMessage.PBPersonalBossResult)) { ThrowUnexpectedSubtype(typeof(global::PBMessage.PBPersonalBossResult), obj.GetType()); }
        int val0 = obj.money;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(val0, writer);
        int val1 = obj.exp;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(val1, writer);
        // A null or empty reward list writes nothing. Otherwise each PBPair follows its own 0x1A
        // header and length.
        global::System.Collections.Generic.List<global::PBMessage.PBPair> list2 = obj.reward;
        if (list2 != null)
        {
            global::System.Collections.Generic.List<global::PBMessage.PBPair>.Enumerator en2 = list2.GetEnumerator();
            while(en2.MoveNext()) {
                global::PBMessage.PBPair val2 = en2.Current;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken token_val2 = global::ProtoBuf.ProtoWriter.StartSubItem(val2, writer);
                Write(val2, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token_val2, writer);
            }
        }
        // hurt is written after the reward elements, so in the output it follows all field-3
        // entries.
        int val3 = obj.hurt;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(val3, writer);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads fields 1 to 4 in any order. Reward elements separated by other fields are all appended
    /// to the same list through repeated visits to case 3.
    /// </summary>
    private static global::PBMessage.PBPersonalBossResult Read(global::PBMessage.PBPersonalBossResult obj, global::ProtoBuf.ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) { switch(num) {
            case 1: {
                if(obj == null)
                {
                    global::PBMessage.PBPersonalBossResult val = new global::PBMessage.PBPersonalBossResult();
                    global::ProtoBuf.ProtoReader.NoteObject(val, reader);
                    obj = val;
                }
                int val0 = reader.ReadInt32();
                obj.money = val0;
                break; }
            case 2: {
                if(obj == null)
                {
                    global::PBMessage.PBPersonalBossResult val = new global::PBMessage.PBPersonalBossResult();
                    global::ProtoBuf.ProtoReader.NoteObject(val, reader);
                    obj = val;
                }
                int val1 = reader.ReadInt32();
                obj.exp = val1;
                break; }
            case 3: {
                if(obj == null)
                {
                    global::PBMessage.PBPersonalBossResult val = new global::PBMessage.PBPersonalBossResult();
                    global::ProtoBuf.ProtoReader.NoteObject(val, reader);
                    obj = val;
                }
                global::System.Collections.Generic.List<global::PBMessage.PBPair> lst = obj.reward;
                if (lst == null) { lst = new global::System.Collections.Generic.List<global::PBMessage.PBPair>(); }
                // The field number is kept so that TryReadFieldHeader takes only the adjacent
                // field-3 headers and leaves any other header for the outer loop.
                int argfieldnum = reader.FieldNumber;
                do
                {
                    global::System.Collections.Generic.List<global::PBMessage.PBPair> arg7 = lst;
                    global::ProtoBuf.SubItemToken val = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    global::PBMessage.PBPair val2 = Read((global::PBMessage.PBPair)null, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(val, reader);
                    arg7.Add(val2);
                }
                while (reader.TryReadFieldHeader(argfieldnum));
                break; }
            case 4: {
                if(obj == null)
                {
                    global::PBMessage.PBPersonalBossResult val = new global::PBMessage.PBPersonalBossResult();
                    global::ProtoBuf.ProtoReader.NoteObject(val, reader);
                    obj = val;
                }
                int val3 = reader.ReadInt32();
                obj.hurt = val3;
                break; }
            default: {
                if(obj == null)
                {
                    global::PBMessage.PBPersonalBossResult val = new global::PBMessage.PBPersonalBossResult();
                    global::ProtoBuf.ProtoReader.NoteObject(val, reader);
                    obj = val;
                }
                reader.AppendExtensionData(obj);
                break; }
        } }
        // The fallback covers an empty message, so the caller always gets a PBPersonalBossResult
        // back.
        if(obj == null)
        {
            global::PBMessage.PBPersonalBossResult val = new global::PBMessage.PBPersonalBossResult();
            global::ProtoBuf.ProtoReader.NoteObject(val, reader);
            obj = val;
        }
        return obj;
    }
    /// <summary>
    /// x and y are always written as fields 1 and 2. name is field 3 and is written only when
    /// non-null. x=1, y=2, name=null gives 08 01 10 02. Adding name="b" appends 1A 01 62.
    /// </summary>
    private static void Write(global::PBMessage.PBPos obj, global::ProtoBuf.ProtoWriter writer) {
        if (obj.GetType() != typeof(global::PBMessage.PBPos)) { ThrowUnexpectedSubtype(typeof(global::PBMessage.PBPos), obj.GetType()); }
        int val0 = obj.x;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(val0, writer);
        int val1 = obj.y;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(val1, writer);
        string val2 = obj.name;
        if (val2 != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(val2, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// A missing name leaves obj.name as it was. An explicitly written empty string sets it to "",
    /// provided ReadString returns that non-null.
    /// </summary>
    private static global::PBMessage.PBPos Read(global::PBMessage.PBPos obj, global::ProtoBuf.ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) { switch(num) {
            case 1: {
                if(obj == null)
                {
                    global::PBMessage.PBPos val = new global::PBMessage.PBPos();
                    global::ProtoBuf.ProtoReader.NoteObject(val, reader);
                    obj = val;
                }
                int val0 = reader.ReadInt32();
                obj.x = val0;
                break; }
            case 2: {
                if(obj == null)
                {
                    global::PBMessage.PBPos val = new global::PBMessage.PBPos();
                    global::ProtoBuf.ProtoReader.NoteObject(val, reader);
                    obj = val;
                }
                int val1 = reader.ReadInt32();
                obj.y = val1;
                break; }
            case 3: {
                if(obj == null)
                {
                    global::PBMessage.PBPos val = new global::PBMessage.PBPos();
                    global::ProtoBuf.ProtoReader.NoteObject(val, reader);
                    obj = val;
                }
                // The null check on the decoded string matches the writer, which skips field 3 for
                // null.
                string val2 = reader.ReadString();
                if (val2 != null) { obj.name = val2; }
                break; }
            default: {
                if(obj == null)
                {
                    global::PBMessage.PBPos val = new global::PBMessage.PBPos();
                    global::ProtoBuf.ProtoReader.NoteObject(val, reader);
                    obj = val;
                }
                reader.AppendExtensionData(obj);
                break; }
        } }
        if(obj == null)
        {
            global::PBMessage.PBPos val = new global::PBMessage.PBPos();
            global::ProtoBuf.ProtoReader.NoteObject(val, reader);
            obj = val;
        }
        return obj;
    }
    /// <summary>
    /// hurt is always written as field 1. is_reward is written only when non-zero, so a zero value
    /// and an absent field produce the same bytes. hurt=10, is_reward=0 gives 08 0A, and
    /// is_reward=1 gives 08 0A 10 01.
    /// </summary>
    private static void Write(global::PBMessage.PBPvpDupResult obj, global::ProtoBuf.ProtoWriter writer) {
        if (obj.GetType() != typeof(global::PBMessage.PBPvpDupResult)) { ThrowUnexpectedSubtype(typeof(global::PBMessage.PBPvpDupResult), obj.GetType()); }
        int val0 = obj.hurt;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(val0, writer);
        int val1 = obj.is_reward;
        if (val1 != (int)(0))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val1, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// When field 2 is absent, is_reward is left untouched. For a new instance it keeps its field
    /// default, and for a passed-in obj it keeps its earlier value.
    /// </summary>
    private static global::PBMessage.PBPvpDupResult Read(global::PBMessage.PBPvpDupResult obj, global::ProtoBuf.ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) { switch(num) {
            case 1: {
                if(obj == null)
                {
                    global::PBMessage.PBPvpDupResult val = new global::PBMessage.PBPvpDupResult();
                    global::ProtoBuf.ProtoReader.NoteObject(val, reader);
                    obj = val;
                }
                int val0 = reader.ReadInt32();
                obj.hurt = val0;
                break; }
            case 2: {
                if(obj == null)
                {
                    global::PBMessage.PBPvpDupResult val = new global::PBMessage.PBPvpDupResult();
                    global::ProtoBuf.ProtoReader.NoteObject(val, reader);
                    obj = val;
                }
                // A sender that writes is_reward=0 explicitly is still accepted: the 0 is read and
                // assigned like any other value.
                int val1 = reader.ReadInt32();
                obj.is_reward = val1;
                break; }
            default: {
                if(obj == null)
                {
                    global::PBMessage.PBPvpDupResult val = new global::PBMessage.PBPvpDupResult();
                    global::ProtoBuf.ProtoReader.NoteObject(val, reader);
                    obj = val;
                }
                reader.AppendExtensionData(obj);
                break; }
        } }
        if(obj == null)
        {
            global::PBMessage.PBPvpDupResult val = new global::PBMessage.PBPvpDupResult();
            global::ProtoBuf.ProtoReader.NoteObject(val, reader);
            obj = val;
        }
        return obj;
    }
    /// <summary>
    /// id is field 1, a 64-bit varint. x, y and face are fields 2 to 4 and are always written. hp
    /// is field 5 and is written only when non-zero. id=1, x=2, y=3, face=0, hp=0 gives 08 01 10 02
    /// 18 03 20 00. hp=5 appends 28 05.
    /// </summary>
    private static void Write(global::PBMessage.PBReborn obj, global::ProtoBuf.ProtoWriter writer) {
        if (obj.GetType() != typeof(global::PBMessage.PBReborn)) { ThrowUnexpectedSubtype(typeof(global::PBMessage.PBReborn), obj.GetType()); }
        long val0 = obj.id;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt64(val0, writer);
        int val1 = obj.x;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(val1, writer);
        int val2 = obj.y;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(val2, writer);
        int val3 = obj.face;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(val3, writer);
        // Skipping hp at zero means a reader cannot tell an hp of 0 from one that was never sent.
        int val4 = obj.hp;
        if (val4 != (int)(0))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val4, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads id with ReadInt64 to match WriteInt64. The other four fields are 32-bit. The same lazy
    /// creation applies, so the first field of any number builds the instance.
    /// </summary>
    private static global::PBMessage.PBReborn Read(global::PBMessage.PBReborn obj, global::ProtoBuf.ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) { switch(num) {
            case 1: {
                if(obj == null)
                {
                    global::PBMessage.PBReborn val = new global::PBMessage.PBReborn();
                    global::ProtoBuf.ProtoReader.NoteObject(val, reader);
                    obj = val;
                }
                long val0 = reader.ReadInt64();
                obj.id = val0;
                break; }
            case 2: {
                if(obj == null)
                {
                    global::PBMessage.PBReborn val = new global::PBMessage.PBReborn();
                    global::ProtoBuf.ProtoReader.NoteObject(val, reader);
                    obj = val;
                }
                int val1 = reader.ReadInt32();
                obj.x = val1;
                break; }
            case 3: {
                if(obj == null)
                {
                    global::PBMessage.PBReborn val = new global::PBMessage.PBReborn();
                    global::ProtoBuf.ProtoReader.NoteObject(val, reader);
                    obj = val;
                }
                int val2 = reader.ReadInt32();
                obj.y = val2;
                break; }
            case 4: {
                if(obj == null)
                {
                    global::PBMessage.PBReborn val = new global::PBMessage.PBReborn();
                    global::ProtoBuf.ProtoReader.NoteObject(val, reader);
                    obj = val;
                }
                int val3 = reader.ReadInt32();
                obj.face = val3;
                break; }
            case 5: {
                if(obj == null)
                {
                    global::PBMessage.PBReborn val = new global::PBMessage.PBReborn();
                    global::ProtoBuf.ProtoReader.NoteObject(val, reader);
                    obj = val;
                }
                // hp is set only when field 5 is present. Otherwise obj.hp keeps its prior or
                // default value.
                int val4 = reader.ReadInt32();
                obj.hp = val4;
                break; }
            default: {
                if(obj == null)
                {
                    global::PBMessage.PBReborn val = new global::PBMessage.PBReborn();
                    global::ProtoBuf.ProtoReader.NoteObject(val, reader);
                    obj = val;
                }
                reader.AppendExtensionData(obj);
                break; }
        } }
        // If no field arrives at all, a default PBReborn is created here so that the result is
        // never null.
        if(obj == null)
        {
            global::PBMessage.PBReborn val = new global::PBMessage.PBReborn();
            global::ProtoBuf.ProtoReader.NoteObject(val, reader);
            obj = val;
        }
        return obj;
    }
    /// <summary>
    /// huodongId and end_time are fields 1 and 2 and are omitted when zero. chargeInfo is a single
    /// nested message, field 3, header 0x1A, written only when non-null. exchange is a repeated
    /// nested message, field 4, header 0x22 per element. An object with all defaults and a null or
    /// empty list writes only its extension data.
    /// </summary>
    private static void Write(global::PBMessage.PBRechargeActivity obj, global::ProtoBuf.ProtoWriter writer) {
        if (obj.GetType() != typeof(global::PBMessage.PBRechargeActivity)) { ThrowUnexpectedSubtype(typeof(global::PBMessage.PBRechargeActivity), obj.GetType()); }
        int val0 = obj.huodongId;
        if (val0 != (int)(0))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val0, writer);
        }
        int val1 = obj.end_time;
        if (val1 != (int)(0))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val1, writer);
        }
        // A single nested message takes one header and one length-delimited block. The exchange
        // list below instead repeats the header for every element.
        global::PBMessage.PBRechargeInfo val2 = obj.chargeInfo;
        if (val2 != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.SubItemToken token_val2 = global::ProtoBuf.ProtoWriter.StartSubItem(val2, writer);
            // The static type PBRechargeInfo selects its own Write overload. The sub-item token
            // encloses whatever that overload writes.
            Write(val2, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(token_val2, writer);
        }
        // Null or empty exchange lists write nothing. Element order in the list is the order on
        // the wire.
        global::System.Collections.Generic.List<global::PBMessage.PBExchangeCollection> list2 = obj.exchange;
        if (list2 != null)
        {
            global::System.Collections.Generic.List<global::PBMessage.PBExchangeCollection>.Enumerator en2 = list2.GetEnumerator();
            while(en2.MoveNext()) {
                global::PBMessage.PBExchangeCollection val4 = en2.Current;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken token_val4 = global::ProtoBuf.ProtoWriter.StartSubItem(val4, writer);
                // The static type PBExchangeCollection selects that Write overload for each
                // element, inside its own length-delimited block.
                Write(val4, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token_val4, writer);
            }
        }
        // Unknown fields from an earlier read of this object come last, after field 4.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
}
