/*
 * Converts several message types between objects and the protobuf wire format using protobuf-net's
 * ProtoReader and ProtoWriter. There are Read overloads for PBDiscount, PBElemental, PBEquip and
 * PBEquipSlot, and Write overloads for PBElemental, PBEquip, PBEquipSlot and PBExchangeCollection.
 * Each Read loops over field headers and switches on the field number. It creates and registers
 * the instance the first time one is needed, reads the value, and passes unrecognised fields to
 * extension data. Each Write first rejects subtypes, then emits every field as a header followed
 * by a value in ascending field-number order, and appends extension data last. Nested messages are
 * bracketed by StartSubItem and EndSubItem and passed to the Read or Write overload chosen by
 * their static type, so PBEquipSlot reaches the PBEquip methods here and the lists reach the
 * PBPair overloads.
 */
using global::System;

        public sealed partial class MProtoBufSerializer : global::ProtoBuf.Meta.TypeModel
        {
            
            /// <summary>
            /// Reads PBDiscount fields until ReadFieldHeader returns 0 at the end of the message or
            /// sub-item. Fields may appear in any order, and a repeated scalar field may appear
            /// more than once. A non-null instance passed in is filled in place.
            /// </summary>
            private static global::PBMessage.PBDiscount Read(global::PBMessage.PBDiscount instance, global::ProtoBuf.ProtoReader source)
            {
                int num;
                // Protobuf field numbers are always positive, so the > 0 test also works as the
                // end marker. The header's wire type stays on source.WireType, where the cases
                // below read it to choose how to decode.
                while((num = source.ReadFieldHeader()) > 0)
                {
                    
                    // Declared once for each pass of the loop. Only the packed-list branches
                    // assign and use it, and each of those closes its token before the pass ends.
                    global::ProtoBuf.SubItemToken token; 
                    // The case label is the protobuf field number, not a position in the stream.
                    // Each known case consumes exactly one value, or one run of a repeated field,
                    // and then continues to the next header.
                    switch(num)
                    {
                        case 1:
                        // The instance is created lazily on the first field. NoteObject registers
                        // it with the reader before its fields are filled, which keeps reference
                        // tracking consistent when the caller passed null.
                        if(instance == null) { instance = new global::PBMessage.PBDiscount(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        // ReadInt32 decodes according to the header's wire type. If field 1
                        // appears twice, the second value overwrites the first, so the last
                        // occurrence wins, as protobuf requires for scalars.
                        instance.type = source.ReadInt32();
                        continue;
                        case 2:
                        if(instance == null) { instance = new global::PBMessage.PBDiscount(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        // Same last-value-wins rule as field 1. Any value already in action on an
                        // instance passed in is replaced only if field 2 is actually present.
                        instance.action = source.ReadInt32();
                        continue;
                        case 3:
                        if(instance == null) { instance = new global::PBMessage.PBDiscount(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        // When the caller passes an existing instance and field 3 is absent from
                        // the payload, discount keeps the value it already had rather than being
                        // reset to zero.
                        instance.discount = source.ReadInt32();
                        continue;
                        case 4:
                        if(instance == null) { instance = new global::PBMessage.PBDiscount(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        // The current list is fetched first so that values from this occurrence go
                        // after any already present. Protobuf treats several occurrences of a
                        // repeated field as one concatenated list.
                        var discount_strat = instance.discount_strat;
                        if(discount_strat == null) discount_strat = new System.Collections.Generic.List<int>();
                        // Field 4 can arrive packed (one length-delimited block of varints, wire
                        // type String) or unpacked (one varint per field header). Both forms must
                        // be accepted because protobuf lets a writer choose either form for
                        // repeated scalars.
                        if(source.WireType == global::ProtoBuf.WireType.String) 
                        {
                            // StartSubItem reads the length prefix and limits the reader to that
                            // many bytes. For example, a 3-byte block holding the varints 1, 2 and
                            // 3 yields three Add calls, because each value below 128 takes one
                            // byte.
                            token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            // HasSubValue reports false once the packed block's length is used up.
                            // An empty block therefore adds nothing and still closes cleanly.
                            while(global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
                            {
                                // HasSubValue was told the values are varints, so each ReadInt32
                                // here decodes one varint, however many bytes it takes.
                                discount_strat.Add(source.ReadInt32());
                            }
                            // EndSubItem restores the outer length limit that StartSubItem
                            // narrowed. Without it, the outer loop would keep running inside the
                            // block's bounds.
                            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        } else {
                            // Unpacked form: the first value's header has already been read.
                            // TryReadFieldHeader consumes the next header only when it has the
                            // same field number, so a run of field-4 entries is read in one pass.
                            // Any other header is left for the outer loop.
                            int fieldNumber = source.FieldNumber;
                            // The body runs once before any further header is tried, because the
                            // current header has already been consumed. For example, with headers
                            // 4, 4, 5 in the stream, two values are added here and header 5 is
                            // left for the switch.
                            do
                            {
                                // Each value is decoded with the wire type of the header just
                                // read, so one run may mix varint and fixed-width encodings if a
                                // writer produced them.
                                discount_strat.Add(source.ReadInt32());
                            } while(source.TryReadFieldHeader(fieldNumber));
                        }

                        // Both branches leave the reader just after the last consumed value of
                        // field 4, ready for the next header.
                        continue;
                        case 5:
                        if(instance == null) { instance = new global::PBMessage.PBDiscount(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        // As with field 4, the existing list is fetched first so that further
                        // occurrences append to it.
                        var discount_end = instance.discount_end;
                        if(discount_end == null) discount_end = new System.Collections.Generic.List<int>();
                        // Field 5 follows the same packed/unpacked rule as field 4.
                        if(source.WireType == global::ProtoBuf.WireType.String) 
                        {
                            // The packed block for field 5 is bounded in the same way as for field
                            // 4. An empty block adds no values.
                            token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            while(global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
                            {
                                discount_end.Add(source.ReadInt32());
                            }
                            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        } else {
                            // Captured before the loop because TryReadFieldHeader compares each
                            // following header against this number.
                            int fieldNumber = source.FieldNumber;
                            do
                            {
                                discount_end.Add(source.ReadInt32());
                            } while(source.TryReadFieldHeader(fieldNumber));
                        }

                        continue;
                        default:
                        // The instance is created even for an unknown field, so the extension data
                        // has an object to attach to.
                        if(instance == null) { instance = new global::PBMessage.PBDiscount(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        // An unknown field is copied into the instance's extension data rather
                        // than dropped, so it survives a later Write. The break only leaves the
                        // switch, so reading goes on with the next header.
                        source.AppendExtensionData(instance);
                        break;
                    }
                }
                // A message with no fields at all still yields a new, registered instance, so
                // callers never receive null from an empty payload.
                if(instance == null) { instance = new global::PBMessage.PBDiscount(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                // By this point instance is never null: either the caller supplied it, a case
                // created it, or the line above did.
                return instance;
            }
            
            /// <summary>
            /// Writes PBElemental fields in ascending field-number order. Scalars 1-5 and 8 are
            /// always written, even when zero. Repeated PBPair lists are written only when
            /// non-null.
            /// </summary>
            private static void Write(global::PBMessage.PBElemental instance, global::ProtoBuf.ProtoWriter dest)
            {
                // Only the exact PBElemental type is accepted. A derived type throws here, so
                // extra members of a subclass can never be written out silently.
                if(instance.GetType() != typeof(global::PBMessage.PBElemental)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::PBMessage.PBElemental), instance.GetType());

                // One int scratch variable is reused for every 32-bit field. The 64-bit guid uses
                // its own local further down.
                int num;
                
                num = instance.id;
                // Headers are written in ascending field number. Readers accept any order, but
                // this keeps the output deterministic for the same input.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                // WriteInt32 with the Variant wire type stores small non-negative values
                // compactly. For example, id = 5 takes one byte after the header, while a negative
                // id takes ten bytes because it is sign-extended to 64 bits.
                global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
                
                num = instance.level;
                // level is written unconditionally, so a zero level still costs a header and one
                // byte.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
                
                num = instance.exp;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
                
                num = instance.star;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
                
                num = instance.rank;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
                
                {
                    // A null attrs list writes nothing for field 6. A reader then sees the same
                    // result as for an empty list.
                    if(instance.attrs != null)
                    {
                        // The list is read into a local once, so the foreach below walks one fixed
                        // reference.
                        System.Collections.Generic.List<global::PBMessage.PBPair> collection = instance.attrs;
                        if(collection != null)
                        {
                            // This iterates a List, so changing attrs while Write runs throws
                            // InvalidOperationException from the enumerator.
                            foreach(var item in collection)
                            {
                                // Each PBPair is written as its own length-delimited entry under
                                // field 6, with one header per element, never packed. An empty
                                // list writes nothing.
                                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
                                // StartSubItem and EndSubItem must stay paired around the nested
                                // Write, because the length prefix is settled when the token is
                                // closed.
                                var tok = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                                // This call resolves to the PBPair Write overload by the static
                                // type of item. It writes the pair's own fields inside the length
                                // block opened above.
                                Write(item, dest);
                                global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
                            }
                        }
                    }
                    

                }
                
                {
                    // The skills list follows the same rules as attrs, using field 7 for each
                    // element.
                    if(instance.skills != null)
                    {
                        System.Collections.Generic.List<global::PBMessage.PBPair> collection = instance.skills;
                        if(collection != null)
                        {
                            foreach(var item in collection)
                            {
                                // One header is written for each element. A list of three pairs
                                // therefore produces three separate field-7 entries, each with its
                                // own length prefix.
                                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, dest);
                                var tok = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                                Write(item, dest);
                                global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
                            }
                        }
                    }
                    

                }
                // skill_point sits between the field 7 and field 9 lists so that headers stay in
                // ascending order.
                num = instance.skill_point;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
                
                {
                    // train_propertys uses field 9, with one length-delimited entry for each
                    // PBPair.
                    if(instance.train_propertys != null)
                    {
                        System.Collections.Generic.List<global::PBMessage.PBPair> collection = instance.train_propertys;
                        if(collection != null)
                        {
                            foreach(var item in collection)
                            {
                                global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, dest);
                                var tok = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                                Write(item, dest);
                                global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
                            }
                        }
                    }
                    

                }
                
                {
                    // eleSkill uses field 10. It is the last repeated list before the 64-bit guid.
                    if(instance.eleSkill != null)
                    {
                        System.Collections.Generic.List<global::PBMessage.PBPair> collection = instance.eleSkill;
                        if(collection != null)
                        {
                            foreach(var item in collection)
                            {
                                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, dest);
                                var tok = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                                Write(item, dest);
                                global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
                            }
                        }
                    }
                    

                }
                
                
                // guid goes out as a 64-bit varint on field 11. It is always written, even when
                // zero.
                var num3 = instance.guid;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, dest);
                // WriteInt64 writes a varint for the full 64-bit range. A guid of 300 takes two
                // bytes, and any negative guid takes ten.
                global::ProtoBuf.ProtoWriter.WriteInt64(num3, dest);
                // Extension data collected during Read is appended last, after all known fields,
                // so unknown fields round-trip.
                global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
            }
            
            /// <summary>
            /// Reads PBElemental. Repeated PBPair fields 6, 7, 9 and 10 each take consecutive
            /// same-numbered entries in one pass. Field 11 is read as a 64-bit value.
            /// </summary>
            static global::PBMessage.PBElemental Read(global::PBMessage.PBElemental instance, global::ProtoBuf.ProtoReader source)
            {
                int num;
                // The loop runs to the end of the current message, or to the end of the enclosing
                // sub-item when this is a nested read.
                while((num = source.ReadFieldHeader()) > 0)
                {
                    
                    global::ProtoBuf.SubItemToken token; 
                    switch(num)
                    {
                        case 1:
                        // The same lazy creation as in the PBDiscount Read. NoteObject registers
                        // the instance with the reader before any of its fields are filled.
                        if(instance == null) { instance = new global::PBMessage.PBElemental(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        // The last occurrence of field 1 wins if it appears more than once.
                        instance.id = source.ReadInt32();
                        continue;
                        case 2:
                        if(instance == null) { instance = new global::PBMessage.PBElemental(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        instance.level = source.ReadInt32();
                        continue;
                        case 3:
                        if(instance == null) { instance = new global::PBMessage.PBElemental(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        instance.exp = source.ReadInt32();
                        continue;
                        case 4:
                        if(instance == null) { instance = new global::PBMessage.PBElemental(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        instance.star = source.ReadInt32();
                        continue;
                        case 5:
                        if(instance == null) { instance = new global::PBMessage.PBElemental(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        instance.rank = source.ReadInt32();
                        continue;
                        case 6:
                        if(instance == null) { instance = new global::PBMessage.PBElemental(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        // The existing attrs list is fetched first so that entries from later
                        // occurrences of field 6 add to it.
                        var attrs = instance.attrs;
                        if(attrs == null) attrs = new System.Collections.Generic.List<global::PBMessage.PBPair>();
                        // fieldNumber is declared once here and reused by the later cases. All
                        // cases share one switch scope in C#.
                        int fieldNumber = source.FieldNumber;
                        // A do-while is used because the current field-6 header has already been
                        // read. The first element is always processed before another header is
                        // tried.
                        do
                        {
                            // Each list element is a nested message. The token bounds the reader
                            // to that element's length, so Read for PBPair stops at its end and
                            // cannot consume the next entry.
                            token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            // A null is passed so that every element gets a fresh PBPair.
                            var item = Read((global::PBMessage.PBPair)null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                            // Add runs only after EndSubItem has returned. An element whose nested
                            // read throws never reaches the list.
                            attrs.Add(item);
                        } while(source.TryReadFieldHeader(fieldNumber));

                        continue;
                        case 7:
                        if(instance == null) { instance = new global::PBMessage.PBElemental(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        var skills = instance.skills;
                        if(skills == null) skills = new System.Collections.Generic.List<global::PBMessage.PBPair>();
                        // The fieldNumber variable from case 6 is reused for skills, which are
                        // read in the same way as attrs.
                        fieldNumber = source.FieldNumber;
                        do
                        {
                            token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            // A fresh PBPair is built for each entry, so no element shares an
                            // object with another.
                            var item = Read((global::PBMessage.PBPair)null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                            skills.Add(item);
                        } while(source.TryReadFieldHeader(fieldNumber));

                        continue;
                        case 8:
                        if(instance == null) { instance = new global::PBMessage.PBElemental(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        // skill_point is a plain scalar. The last value wins, and it is left
                        // unchanged when absent and an instance was passed in.
                        instance.skill_point = source.ReadInt32();
                        continue;
                        case 9:
                        if(instance == null) { instance = new global::PBMessage.PBElemental(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        var train_propertys = instance.train_propertys;
                        if(train_propertys == null) train_propertys = new System.Collections.Generic.List<global::PBMessage.PBPair>();
                        // train_propertys on field 9 is read in the same do-while pattern. A run
                        // of consecutive field-9 headers is consumed in one pass.
                        fieldNumber = source.FieldNumber;
                        do
                        {
                            token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            var item = Read((global::PBMessage.PBPair)null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                            train_propertys.Add(item);
                        } while(source.TryReadFieldHeader(fieldNumber));

                        continue;
                        case 10:
                        if(instance == null) { instance = new global::PBMessage.PBElemental(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        var eleSkill = instance.eleSkill;
                        if(eleSkill == null) eleSkill = new System.Collections.Generic.List<global::PBMessage.PBPair>();
                        // eleSkill on field 10 follows the same pattern.
                        fieldNumber = source.FieldNumber;
                        do
                        {
                            token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            var item = Read((global::PBMessage.PBPair)null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                            eleSkill.Add(item);
                        } while(source.TryReadFieldHeader(fieldNumber));

                        continue;
                        case 11:
                        if(instance == null) { instance = new global::PBMessage.PBElemental(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        // ReadInt64 matches the WriteInt64 used for field 11 in Write, so the full
                        // 64-bit range is kept.
                        instance.guid = source.ReadInt64();
                        continue;
                        default:
                        if(instance == null) { instance = new global::PBMessage.PBElemental(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        // Unknown fields, including any field number above 11, are kept as
                        // extension data, and the loop continues.
                        source.AppendExtensionData(instance);
                        break;
                    }
                }
                // Covers an empty payload, where no case ever ran.
                if(instance == null) { instance = new global::PBMessage.PBElemental(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                return instance;
            }
            
            /// <summary>
            /// Writes PBEquip. Fields 1, 2, 5 and 6 are always written. Fields 7-9 are written only
            /// when non-zero, so a zero there reads back as the default.
            /// </summary>
            private static void Write(global::PBMessage.PBEquip instance, global::ProtoBuf.ProtoWriter dest)
            {
                // This subtype check is the same as in the PBElemental Write. Only the exact
                // PBEquip type is written.
                if(instance.GetType() != typeof(global::PBMessage.PBEquip)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::PBMessage.PBEquip), instance.GetType());

                int num;
                
                // Fields 1 and 2 are written even when zero.
                num = instance.id;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
                
                num = instance.modelId;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
                
                {
                    // A null property list writes no field 3 entries.
                    if(instance.property != null)
                    {
                        System.Collections.Generic.List<global::PBMessage.PBPair> collection = instance.property;
                        if(collection != null)
                        {
                            foreach(var item in collection)
                            {
                                // Each PBPair in property becomes its own field-3 entry with a
                                // length prefix.
                                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                                var tok = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                                Write(item, dest);
                                global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
                            }
                        }
                    }
                    

                }
                
                {
                    if(instance.second_property != null)
                    {
                        System.Collections.Generic.List<global::PBMessage.PBPair> collection = instance.second_property;
                        if(collection != null)
                        {
                            foreach(var item in collection)
                            {
                                // second_property uses field 4, with the same header,
                                // StartSubItem, Write and EndSubItem sequence for each element.
                                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
                                var tok = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                                Write(item, dest);
                                global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
                            }
                        }
                    }
                    

                }
                // Fields 5 and 6 are always written, unlike fields 7 to 9 below.
                num = instance.xilian_num;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
                
                num = instance.xilian_key;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
                
                
                // Skipping a zero here is safe for round-tripping only because Read leaves an
                // absent int field at its default of 0.
                num = instance.skillId;
                // For example, skillId = 0 produces no bytes. skillId = 7 produces a one-byte
                // header (7 shifted left by three, giving 56) and a one-byte value.
                if(num != default(int)) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
                    
                }
                
                num = instance.skillLevel;
                // skillLevel follows the same skip-on-zero rule on field 8.
                if(num != default(int)) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
                    
                }
                
                num = instance.skillQuality;
                // skillQuality follows the same rule on field 9.
                if(num != default(int)) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
                    
                }
                // Extension data kept from an earlier Read is appended after field 9, so it
                // follows all known fields.
                global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
            }
            
            /// <summary>
            /// Reads PBEquip. The handling of the PBPair lists in fields 3 and 4 is the same as for
            /// PBElemental.
            /// </summary>
            static global::PBMessage.PBEquip Read(global::PBMessage.PBEquip instance, global::ProtoBuf.ProtoReader source)
            {
                int num;
                // The reader stops at the end of the enclosing sub-item when PBEquip is nested
                // inside a PBEquipSlot.
                while((num = source.ReadFieldHeader()) > 0)
                {
                    
                    global::ProtoBuf.SubItemToken token; 
                    switch(num)
                    {
                        case 1:
                        // When PBEquipSlot passes in an existing equip, instance is not null here
                        // and its fields are updated in place.
                        if(instance == null) { instance = new global::PBMessage.PBEquip(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        instance.id = source.ReadInt32();
                        continue;
                        case 2:
                        if(instance == null) { instance = new global::PBMessage.PBEquip(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        instance.modelId = source.ReadInt32();
                        continue;
                        case 3:
                        if(instance == null) { instance = new global::PBMessage.PBEquip(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        // The existing property list is fetched so that repeated occurrences of
                        // field 3 add to it.
                        var property = instance.property;
                        if(property == null) property = new System.Collections.Generic.List<global::PBMessage.PBPair>();
                        // In this method, fieldNumber is declared in case 3 and reused by case 4.
                        int fieldNumber = source.FieldNumber;
                        do
                        {
                            token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            // Every property entry is read into a new PBPair, bounded by the token
                            // opened just above.
                            var item = Read((global::PBMessage.PBPair)null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                            property.Add(item);
                        } while(source.TryReadFieldHeader(fieldNumber));

                        continue;
                        case 4:
                        if(instance == null) { instance = new global::PBMessage.PBEquip(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        var second_property = instance.second_property;
                        if(second_property == null) second_property = new System.Collections.Generic.List<global::PBMessage.PBPair>();
                        // The second_property run on field 4 is read in one pass, stopping at the
                        // first header with a different number.
                        fieldNumber = source.FieldNumber;
                        do
                        {
                            token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            var item = Read((global::PBMessage.PBPair)null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                            second_property.Add(item);
                        } while(source.TryReadFieldHeader(fieldNumber));

                        continue;
                        case 5:
                        if(instance == null) { instance = new global::PBMessage.PBEquip(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        instance.xilian_num = source.ReadInt32();
                        continue;
                        case 6:
                        if(instance == null) { instance = new global::PBMessage.PBEquip(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        instance.xilian_key = source.ReadInt32();
                        continue;
                        case 7:
                        if(instance == null) { instance = new global::PBMessage.PBEquip(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        // When Read is filling an existing equip and field 7 is absent, skillId
                        // keeps its previous value rather than returning to zero.
                        instance.skillId = source.ReadInt32();
                        continue;
                        case 8:
                        if(instance == null) { instance = new global::PBMessage.PBEquip(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        instance.skillLevel = source.ReadInt32();
                        continue;
                        case 9:
                        if(instance == null) { instance = new global::PBMessage.PBEquip(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        // Fields 7 to 9 may be absent because Write skips zeros. A newly created
                        // equip then keeps its default of zero.
                        instance.skillQuality = source.ReadInt32();
                        continue;
                        default:
                        if(instance == null) { instance = new global::PBMessage.PBEquip(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        // Unknown fields are kept in the equip's own extension data, separate from
                        // the enclosing slot's.
                        source.AppendExtensionData(instance);
                        break;
                    }
                }
                // An empty nested block still yields a new PBEquip.
                if(instance == null) { instance = new global::PBMessage.PBEquip(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                return instance;
            }
            
            /// <summary>
            /// Writes PBEquipSlot. The nested equip is written only when present. Fields 2-5 are
            /// always written. hole1 to hole5 (fields 6-10) are written only when non-zero.
            /// </summary>
            private static void Write(global::PBMessage.PBEquipSlot instance, global::ProtoBuf.ProtoWriter dest)
            {
                // This subtype check is the same as in the other Write overloads.
                if(instance.GetType() != typeof(global::PBMessage.PBEquipSlot)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::PBMessage.PBEquipSlot), instance.GetType());

                int num;
                
                {
                    // A null equip writes no field 1 at all, so a reader sees the slot as having
                    // no equipment.
                    global::PBMessage.PBEquip ienum = instance.equip;
                    if(ienum != null)
                    {
                        // The header comes before StartSubItem, because the length prefix belongs
                        // to this field-1 entry.
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                        var tok = global::ProtoBuf.ProtoWriter.StartSubItem(ienum, dest);
                        // This resolves to the PBEquip Write above. That method runs its own
                        // subtype check and appends the equip's own extension data inside the
                        // block.
                        Write(ienum, dest);
                        global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
                    }
                }
                // Fields 2 to 5 are written even when zero.
                num = instance.index;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
                
                num = instance.qianghuaLv;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
                
                num = instance.upStarLv;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
                
                num = instance.rewardpro;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
                
                // For example, hole1 = 0 writes nothing and reads back as zero. hole1 = 12 writes
                // a field-6 header followed by a one-byte varint.
                num = instance.hole1;
                if(num != default(int)) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
                    
                }
                
                // hole2 to hole5 follow the same rule on fields 7 to 10.
                num = instance.hole2;
                if(num != default(int)) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
                    
                }
                
                num = instance.hole3;
                if(num != default(int)) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
                    
                }
                
                num = instance.hole4;
                if(num != default(int)) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
                    
                }
                
                num = instance.hole5;
                if(num != default(int)) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
                    
                }
                // The slot's extension data is appended after all known fields, outside the nested
                // equip block.
                global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
            }
            
            /// <summary>
            /// Reads PBEquipSlot. newInstance is declared per loop pass to hold the result of the
            /// nested read.
            /// </summary>
            static global::PBMessage.PBEquipSlot Read(global::PBMessage.PBEquipSlot instance, global::ProtoBuf.ProtoReader source)
            {
                int num;
                // The loop runs to the end of the slot message, or to the end of its enclosing
                // sub-item.
                while((num = source.ReadFieldHeader()) > 0)
                {
                    
                    global::ProtoBuf.SubItemToken token; 
                    // newInstance is only used by case 1. It holds the result of the nested read
                    // until it is stored in the slot.
                    global::PBMessage.PBEquip newInstance; 
                    switch(num)
                    {
                        case 1:
                        if(instance == null) { instance = new global::PBMessage.PBEquipSlot(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        // equip may be null here. The PBEquip Read then builds and registers a new
                        // object.
                        var equip = instance.equip;
                        // The nested equip is read inside its own length-bounded sub-item.
                        token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        // The existing equip is passed in, so a repeated field 1 merges into the
                        // same object instead of replacing it. This follows protobuf merge rules
                        // for embedded messages.
                        global::PBMessage.PBEquip equip_ = Read(equip, source);
                        // Closing the token here is required before the slot reads any further
                        // header, because the reader is still limited to the equip's bytes.
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        // The PBEquip Read never returns null, so in practice equip is always set
                        // after field 1 is read.
                        newInstance = equip_;
                        // Assignment only when non-null keeps any existing equip in place.
                        if(newInstance != null) { instance.equip = newInstance; }
                        continue;
                        case 2:
                        if(instance == null) { instance = new global::PBMessage.PBEquipSlot(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        // index and the other scalars use last-value-wins, and they are left
                        // unchanged on an existing slot when absent.
                        instance.index = source.ReadInt32();
                        continue;
                        case 3:
                        if(instance == null) { instance = new global::PBMessage.PBEquipSlot(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        instance.qianghuaLv = source.ReadInt32();
                        continue;
                        case 4:
                        if(instance == null) { instance = new global::PBMessage.PBEquipSlot(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        instance.upStarLv = source.ReadInt32();
                        continue;
                        case 5:
                        if(instance == null) { instance = new global::PBMessage.PBEquipSlot(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        instance.rewardpro = source.ReadInt32();
                        continue;
                        case 6:
                        if(instance == null) { instance = new global::PBMessage.PBEquipSlot(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        // hole1 to hole5 are often absent because Write omits zeros, so a new slot
                        // keeps zero for them.
                        instance.hole1 = source.ReadInt32();
                        continue;
                        case 7:
                        if(instance == null) { instance = new global::PBMessage.PBEquipSlot(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        instance.hole2 = source.ReadInt32();
                        continue;
                        case 8:
                        if(instance == null) { instance = new global::PBMessage.PBEquipSlot(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        instance.hole3 = source.ReadInt32();
                        continue;
                        case 9:
                        if(instance == null) { instance = new global::PBMessage.PBEquipSlot(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        instance.hole4 = source.ReadInt32();
                        continue;
                        case 10:
                        if(instance == null) { instance = new global::PBMessage.PBEquipSlot(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        instance.hole5 = source.ReadInt32();
                        continue;
                        default:
                        if(instance == null) { instance = new global::PBMessage.PBEquipSlot(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        // Unknown slot fields are kept here. Unknown fields inside the equip block
                        // go to the equip instead.
                        source.AppendExtensionData(instance);
                        break;
                    }
                }
                // Covers an empty slot payload, so the caller always receives an instance.
                if(instance == null) { instance = new global::PBMessage.PBEquipSlot(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                return instance;
            }
            
            /// <summary>
            /// Writes PBExchangeCollection. Every int field (sort, product, maxNum, num) is skipped
            /// when zero. The goods PBPair list goes out as one field-2 entry per element.
            /// </summary>
            private static void Write(global::PBMessage.PBExchangeCollection instance, global::ProtoBuf.ProtoWriter dest)
            {
                // Only the exact PBExchangeCollection type is written, as in the other Write
                // overloads.
                if(instance.GetType() != typeof(global::PBMessage.PBExchangeCollection)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::PBMessage.PBExchangeCollection), instance.GetType());

                int num;
                
                // The skip-on-zero rule matches PBEquip fields 7 to 9: a zero is omitted and
                // relies on the reader's default.
                num = instance.sort;
                
                // A zero sort writes no bytes, so an all-zero record with no goods encodes only
                // its extension data.
                if(num != default(int)) 
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
                }
                

                {
                    // A null or empty goods list writes no field 2 entries.
                    if(instance.goods != null)
                    {
                        System.Collections.Generic.List<global::PBMessage.PBPair> collection = instance.goods;
                        if(collection != null)
                        {
                            foreach(var item in collection)
                            {
                                // Each PBPair gets its own field-2 header, so goods keeps its
                                // element order on the wire.
                                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                                var tok = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                                Write(item, dest);
                                global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
                            }
                        }
                    }
                    

                }
                
                // A zero product, on field 3, is omitted.
                num = instance.product;
                
                if(num != default(int)) 
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
                }
                
                // A zero maxNum, on field 4, is omitted. Any non-zero value, including a negative
                // one, is written.
                num = instance.maxNum;
                
                if(num != default(int)) 
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
                }
                
                // num is both the local scratch variable and the name of a member here. The
                // right-hand side reads the member.
                num = instance.num;
                
                if(num != default(int)) 
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
                    // A negative num is written as a ten-byte varint, because WriteInt32
                    // sign-extends with the Variant wire type.
                    global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
                }
                

                // Extension data goes last so that unknown fields from an earlier Read are kept.
                global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
            }

}
