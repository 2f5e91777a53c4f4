public sealed partial class MProtoBufSerializer : global::ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Decodes one PBRoleSimpInfo from the reader's current message scope and returns it. The
    /// caller may pass null, and the object is then created on first use. Each loop pass reads one
    /// field header; ReadFieldHeader returns 0 when the scope ends (end of stream or end of the
    /// enclosing sub-item), which stops the loop. Fields can arrive in any order, and a field
    /// number that repeats simply overwrites the earlier value, so the last occurrence wins.
    /// </summary>
    private static global::PBMessage.PBRoleSimpInfo Read(global::PBMessage.PBRoleSimpInfo instance, global::ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            

// Dispatch is by field number only. The wire type of known fields is not checked here; the
// reader's ReadInt32, ReadInt64 and ReadString calls interpret the current field according to the
// wire type it carries.
switch (num) {
                case 1:
                    {
// Every branch repeats this lazy creation, so a message with any field at all produces exactly one
// object. NoteObject registers the new object with the reader right after construction, before any
// field is assigned, which keeps the reader's object tracking in step with what has been built.
if (object.ReferenceEquals(instance, null)) {instance = new global::PBMessage.PBRoleSimpInfo();global::ProtoBuf.ProtoReader.NoteObject(instance, source);}

                        {
                            // Field 1 is the only 64-bit value in this message. All other numeric
                            // fields in this method are read as 32-bit integers.
                            long val = source.ReadInt64();
                            instance.guid = val;
                        }
                        break;
                    }
                case 2:
                    {
if (object.ReferenceEquals(instance, null)) {instance = new global::PBMessage.PBRoleSimpInfo();global::ProtoBuf.ProtoReader.NoteObject(instance, source);}

                        {
                            int val = source.ReadInt32();
                            instance.jobId = val;
                        }
                        break;
                    }
                case 3:
                    {
if (object.ReferenceEquals(instance, null)) {instance = new global::PBMessage.PBRoleSimpInfo();global::ProtoBuf.ProtoReader.NoteObject(instance, source);}

                        {
                            // The string is applied only when the reader yields a non-null value,
                            // so in that case name keeps whatever the instance already held.
                            string s = source.ReadString();
                            if (s != null) instance.name = s;
                        }
                        break;
                    }
                case 4:
                    {
if (object.ReferenceEquals(instance, null)) {instance = new global::PBMessage.PBRoleSimpInfo();global::ProtoBuf.ProtoReader.NoteObject(instance, source);}

                        {
                            int val = source.ReadInt32();
                            instance.camp = val;
                        }
                        break;
                    }
                case 5:
                    {
if (object.ReferenceEquals(instance, null)) {instance = new global::PBMessage.PBRoleSimpInfo();global::ProtoBuf.ProtoReader.NoteObject(instance, source);}

                        {
                            int val = source.ReadInt32();
                            instance.fashion_pos_1 = val;
                        }
                        break;
                    }
                case 6:
                    {
if (object.ReferenceEquals(instance, null)) {instance = new global::PBMessage.PBRoleSimpInfo();global::ProtoBuf.ProtoReader.NoteObject(instance, source);}

                        {
                            int val = source.ReadInt32();
                            instance.fashion_pos_2 = val;
                        }
                        break;
                    }
                case 7:
                    {
if (object.ReferenceEquals(instance, null)) {instance = new global::PBMessage.PBRoleSimpInfo();global::ProtoBuf.ProtoReader.NoteObject(instance, source);}

                        {
                            int val = source.ReadInt32();
                            instance.islind = val;
                        }
                        break;
                    }
                case 8:
                    {
if (object.ReferenceEquals(instance, null)) {instance = new global::PBMessage.PBRoleSimpInfo();global::ProtoBuf.ProtoReader.NoteObject(instance, source);}

                        {
                            int val = source.ReadInt32();
                            instance.is_first = val;
                        }
                        break;
                    }
                case 9:
                    {
if (object.ReferenceEquals(instance, null)) {instance = new global::PBMessage.PBRoleSimpInfo();global::ProtoBuf.ProtoReader.NoteObject(instance, source);}

                        {
                            int val = source.ReadInt32();
                            instance.sceneId = val;
                        }
                        break;
                    }
                case 10:
                    {
if (object.ReferenceEquals(instance, null)) {instance = new global::PBMessage.PBRoleSimpInfo();global::ProtoBuf.ProtoReader.NoteObject(instance, source);}

                        {
                            int val = source.ReadInt32();
                            instance.sceneOnlyId = val;
                        }
                        break;
                    }
                case 11:
                    {
if (object.ReferenceEquals(instance, null)) {instance = new global::PBMessage.PBRoleSimpInfo();global::ProtoBuf.ProtoReader.NoteObject(instance, source);}

                        {
                            int val = source.ReadInt32();
                            instance.title = val;
                        }
                        break;
                    }
                // Unknown field numbers are not skipped silently. The instance is created if
                // needed, then AppendExtensionData keeps the raw field on it, so a later Write can
                // emit it again through ProtoWriter.AppendExtensionData.
                default:
if (object.ReferenceEquals(instance, null)) {instance = new global::PBMessage.PBRoleSimpInfo();global::ProtoBuf.ProtoReader.NoteObject(instance, source);}

                    source.AppendExtensionData(instance);
                    break;
            }
        }
// Reached when the scope ends. If no field was seen (for example an empty, zero-length sub-item),
// this still returns a new object with all defaults instead of null, so callers such as list
// readers never add a null element.
if (object.ReferenceEquals(instance, null)) {instance = new global::PBMessage.PBRoleSimpInfo();global::ProtoBuf.ProtoReader.NoteObject(instance, source);}

        return instance;
    }
    /// <summary>
    /// Encodes a PBRoleSkillGroup into the writer's current scope, with field 1 first, then every
    /// skills element as field 2, then every pass_skills value as field 3, then any retained
    /// unknown fields. The instance must be non-null, since GetType on null throws. Only the exact
    /// type is accepted: a subclass instance is rejected by ThrowUnexpectedSubtype, because this
    /// writer knows only the base type's fields.
    /// </summary>
    private static void Write(global::PBMessage.PBRoleSkillGroup instance, global::ProtoBuf.ProtoWriter dest) {
        global::System.Type type = instance.GetType();
        if (type != typeof(global::PBMessage.PBRoleSkillGroup)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::PBMessage.PBRoleSkillGroup), type);
        }
        

            {
                // type is written even when it is 0, so the field is always present on the wire.
                // The header for field 1 with Variant wire type is the single byte (1<<3)|0 =
                // 0x08. A negative value follows the protobuf int32 rule and takes ten bytes.
                int val = instance.type;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
            // A null list writes nothing, and so does an empty list. Either way the reader then
            // leaves the list at whatever the instance already holds.
            if (instance.skills != null) {
                global::System.Collections.Generic.List<global::PBMessage.PBPair> list = instance.skills;
                for (int i = 0; i < list.Count; i++)
                {
                    global::PBMessage.PBPair elem = list[i];
                    {
                        // Each PBPair is a length-delimited sub-message (header byte (2<<3)|2 =
                        // 0x12). StartSubItem and EndSubItem must bracket the nested Write as a
                        // pair so the writer can fix up the length prefix; the token returned by
                        // StartSubItem ties the two calls together.
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(elem, dest);
                        // Overload resolution on the static element type picks the PBPair overload
                        // of Write in this partial class, not this method.
                        Write(elem, dest);
                        global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                    }
                }
            }
            // pass_skills is written unpacked, meaning each value gets its own field-3 header. For
            // example, [5, 7] becomes 0x18 0x05 0x18 0x07. The reader below accepts this form and
            // the packed form alike.
            if (instance.pass_skills != null) {
                global::System.Collections.Generic.List<int> list = instance.pass_skills;
                for (int i = 0; i < list.Count; i++)
                {
                    int elem = list[i];
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                        global::ProtoBuf.ProtoWriter.WriteInt32(elem, dest);
                    }
                }
            }
            // Written last, so unknown fields kept from an earlier Read come after all known
            // fields in the output.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
    /// <summary>
    /// Decodes a PBRoleSkillGroup from the reader's current scope. The caller may pass null, and
    /// creation is lazy as in the other Read methods. Repeated fields 2 and 3 gather their elements
    /// in loops that consume a run of consecutive headers with the same field number. If other
    /// fields interrupt the run, the switch reaches the same case again later and continues from
    /// there.
    /// </summary>
    private static global::PBMessage.PBRoleSkillGroup Read(global::PBMessage.PBRoleSkillGroup instance, global::ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            

switch (num) {
                case 1:
                    {
if (object.ReferenceEquals(instance, null)) {instance = new global::PBMessage.PBRoleSkillGroup();global::ProtoBuf.ProtoReader.NoteObject(instance, source);}

                        {
                            int val = source.ReadInt32();
                            instance.type = val;
                        }
                        break;
                    }
                case 2:
                    {
if (object.ReferenceEquals(instance, null)) {instance = new global::PBMessage.PBRoleSkillGroup();global::ProtoBuf.ProtoReader.NoteObject(instance, source);}

                        {
                            // Elements of field 2 are added to the list taken from skills, or to a
                            // freshly created list when skills is null.
                            global::System.Collections.Generic.List<global::PBMessage.PBPair> list = instance.skills;
                            if (list == null) list = new global::System.Collections.Generic.List<global::PBMessage.PBPair>();
                            // The current field number (2 here) is captured so that the do-while
                            // continues only while the next header repeats the same field.
                            // TryReadFieldHeader consumes a header only if it matches, so any
                            // other header is left for the outer loop.
                            int tmpfld = source.FieldNumber;
                            do
                            {
                                global::System.Collections.Generic.List<global::PBMessage.PBPair> tmp = list;
                                // Each element is a length-delimited sub-message. StartSubItem
                                // limits the reader to that element's bytes, so the nested Read
                                // stops at its end, and EndSubItem restores the outer scope. The
                                // Read call gets default(PBPair), which for a class type is null,
                                // so the PBPair reader builds a new object for every element.
                                global::ProtoBuf.SubItemToken token3 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                global::PBMessage.PBPair tmpItem = Read(default(global::PBMessage.PBPair), source);
                                global::ProtoBuf.ProtoReader.EndSubItem(token3, source);
                                tmp.Add(tmpItem);
                            } while (source.TryReadFieldHeader(tmpfld));
                        }
                        break;
                    }
                case 3:
                    {
if (object.ReferenceEquals(instance, null)) {instance = new global::PBMessage.PBRoleSkillGroup();global::ProtoBuf.ProtoReader.NoteObject(instance, source);}

                        {
                            // Handles both encodings of a repeated int field. If the wire type is
                            // not String, each value is a separate field-3 varint. If it is
                            // String, the values are packed into one length-delimited block, for
                            // example 0x1A 0x02 0x05 0x07 for [5, 7].
                            global::System.Collections.Generic.List<int> list = instance.pass_skills;
                            if (list == null) list = new global::System.Collections.Generic.List<int>();
                            // Unpacked path: reads the value that belongs to the current header,
                            // then keeps reading values as long as the next header is field 3
                            // again.
                            if (source.WireType != global::ProtoBuf.WireType.String) {
                                int tmpfld = source.FieldNumber;
                                do {
                                    list.Add(source.ReadInt32());
                                } while (source.TryReadFieldHeader(tmpfld));
                            } else {
                                // Packed path: opens the block as a sub-item and reads varints
                                // until HasSubValue reports that no bytes remain in it. EndSubItem
                                // must follow so the outer loop resumes right after the block.
                                global::ProtoBuf.SubItemToken tok = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source)) {
                                    list.Add(source.ReadInt32());
                                }
                                global::ProtoBuf.ProtoReader.EndSubItem(tok, source);
                            }
                        }
                        break;
                    }
                default:
// Unknown fields are kept on the instance for round-tripping, the same as in the other readers.
if (object.ReferenceEquals(instance, null)) {instance = new global::PBMessage.PBRoleSkillGroup();global::ProtoBuf.ProtoReader.NoteObject(instance, source);}

                    source.AppendExtensionData(instance);
                    break;
            }
        }
// Guarantees a non-null result even when the scope held no fields.
if (object.ReferenceEquals(instance, null)) {instance = new global::PBMessage.PBRoleSkillGroup();global::ProtoBuf.ProtoReader.NoteObject(instance, source);}

        return instance;
    }
    /// <summary>
    /// Encodes a PBSFamInfo, whose only known field is the repeated values list (field 1). Each
    /// PBSFInfo is written as its own length-delimited sub-message. The exact-type check and the
    /// non-null requirement are the same as for the other writers.
    /// </summary>
    private static void Write(global::PBMessage.PBSFamInfo instance, global::ProtoBuf.ProtoWriter dest) {
        global::System.Type type = instance.GetType();
        if (type != typeof(global::PBMessage.PBSFamInfo)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::PBMessage.PBSFamInfo), type);
        }
        

            // A null or empty values list produces a message with no known fields, only any
            // retained extension data, which can amount to zero bytes.
            if (instance.values != null) {
                global::System.Collections.Generic.List<global::PBMessage.PBSFInfo> list = instance.values;
                for (int i = 0; i < list.Count; i++)
                {
                    global::PBMessage.PBSFInfo elem = list[i];
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(elem, dest);
                        // Resolves to the PBSFInfo overload of Write defined further down. The
                        // sub-item token keeps the element's length prefix correct.
                        Write(elem, dest);
                        global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                    }
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
    /// <summary>
    /// Decodes a PBSFamInfo. The structure matches the other readers, with one repeated sub-message
    /// field: consecutive field-1 headers are consumed in one pass, and each element is read inside
    /// its own sub-item scope.
    /// </summary>
    private static global::PBMessage.PBSFamInfo Read(global::PBMessage.PBSFamInfo instance, global::ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            

switch (num) {
                case 1:
                    {
if (object.ReferenceEquals(instance, null)) {instance = new global::PBMessage.PBSFamInfo();global::ProtoBuf.ProtoReader.NoteObject(instance, source);}

                        {
                            // Elements are added to the list taken from values, or to a fresh list
                            // when values is null.
                            global::System.Collections.Generic.List<global::PBMessage.PBSFInfo> list = instance.values;
                            if (list == null) list = new global::System.Collections.Generic.List<global::PBMessage.PBSFInfo>();
                            int tmpfld = source.FieldNumber;
                            do
                            {
                                global::System.Collections.Generic.List<global::PBMessage.PBSFInfo> tmp = list;
                                global::ProtoBuf.SubItemToken token3 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                // Passing default(PBSFInfo), which is null for a class, makes the
                                // PBSFInfo reader create a new object for each element, so
                                // elements never share an instance.
                                global::PBMessage.PBSFInfo tmpItem = Read(default(global::PBMessage.PBSFInfo), source);
                                global::ProtoBuf.ProtoReader.EndSubItem(token3, source);
                                tmp.Add(tmpItem);
                            } while (source.TryReadFieldHeader(tmpfld));
                        }
                        break;
                    }
                default:
if (object.ReferenceEquals(instance, null)) {instance = new global::PBMessage.PBSFamInfo();global::ProtoBuf.ProtoReader.NoteObject(instance, source);}

                    source.AppendExtensionData(instance);
                    break;
            }
        }
if (object.ReferenceEquals(instance, null)) {instance = new global::PBMessage.PBSFamInfo();global::ProtoBuf.ProtoReader.NoteObject(instance, source);}

        return instance;
    }
    /// <summary>
    /// Encodes a PBSFamTarget as six fields in field-number order. Fields 1, 2, 3, 5 and 6 are
    /// always written, but target_id (field 4) is written only when it is non-zero. The exact-type
    /// check guards against subclasses, as in the other writers.
    /// </summary>
    private static void Write(global::PBMessage.PBSFamTarget instance, global::ProtoBuf.ProtoWriter dest) {
        global::System.Type type = instance.GetType();
        if (type != typeof(global::PBMessage.PBSFamTarget)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::PBMessage.PBSFamTarget), type);
        }
        

            {
                // Written unconditionally, so an only_id of 0 still costs two bytes: 0x08 0x00.
                int val = instance.only_id;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
            {
                int val = instance.id;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
            {
                int val = instance.num;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
            // Skipping 0 here is safe for round trips because the reader leaves target_id at the
            // instance's current value when field 4 is absent, which for a newly created object is
            // its initial value.
            if (instance.target_id != default(int)) {
                int val = instance.target_id;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
            {
                int val = instance.progress;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
            {
                // WriteBoolean encodes the flag as a varint 0 or 1 under header 0x30, which is
                // (6<<3)|0.
                bool val = instance.is_finished;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteBoolean(val, dest);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
    /// <summary>
    /// Decodes a PBSFamTarget, assigning each known field as its header appears. Absent fields,
    /// such as target_id when the writer skipped a zero, keep the instance's existing values, and
    /// unknown fields are retained as extension data.
    /// </summary>
    private static global::PBMessage.PBSFamTarget Read(global::PBMessage.PBSFamTarget instance, global::ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            

switch (num) {
                case 1:
                    {
if (object.ReferenceEquals(instance, null)) {instance = new global::PBMessage.PBSFamTarget();global::ProtoBuf.ProtoReader.NoteObject(instance, source);}

                        {
                            int val = source.ReadInt32();
                            instance.only_id = val;
                        }
                        break;
                    }
                case 2:
                    {
if (object.ReferenceEquals(instance, null)) {instance = new global::PBMessage.PBSFamTarget();global::ProtoBuf.ProtoReader.NoteObject(instance, source);}

                        {
                            int val = source.ReadInt32();
                            instance.id = val;
                        }
                        break;
                    }
                case 3:
                    {
if (object.ReferenceEquals(instance, null)) {instance = new global::PBMessage.PBSFamTarget();global::ProtoBuf.ProtoReader.NoteObject(instance, source);}

                        {
                            int val = source.ReadInt32();
                            instance.num = val;
                        }
                        break;
                    }
                case 4:
                    {
if (object.ReferenceEquals(instance, null)) {instance = new global::PBMessage.PBSFamTarget();global::ProtoBuf.ProtoReader.NoteObject(instance, source);}

                        {
                            int val = source.ReadInt32();
                            instance.target_id = val;
                        }
                        break;
                    }
                case 5:
                    {
if (object.ReferenceEquals(instance, null)) {instance = new global::PBMessage.PBSFamTarget();global::ProtoBuf.ProtoReader.NoteObject(instance, source);}

                        {
                            int val = source.ReadInt32();
                            instance.progress = val;
                        }
                        break;
                    }
                case 6:
                    {
if (object.ReferenceEquals(instance, null)) {instance = new global::PBMessage.PBSFamTarget();global::ProtoBuf.ProtoReader.NoteObject(instance, source);}

                        {
                            // Field 6 is read as a boolean. Any non-zero varint is taken as true.
                            bool val = source.ReadBoolean();
                            instance.is_finished = val;
                        }
                        break;
                    }
                default:
if (object.ReferenceEquals(instance, null)) {instance = new global::PBMessage.PBSFamTarget();global::ProtoBuf.ProtoReader.NoteObject(instance, source);}

                    source.AppendExtensionData(instance);
                    break;
            }
        }
if (object.ReferenceEquals(instance, null)) {instance = new global::PBMessage.PBSFamTarget();global::ProtoBuf.ProtoReader.NoteObject(instance, source);}

        return instance;
    }
    /// <summary>
    /// Encodes a PBSFInfo as three always-present int fields (1, 2, 3) followed by extension data.
    /// This is the element writer that the PBSFamInfo writer calls for each list item inside a
    /// sub-item. Because all three fields are always written, an element with id 1, star 0 and
    /// times 0 still encodes to six bytes: 0x08 0x01 0x10 0x00 0x18 0x00.
    /// </summary>
    private static void Write(global::PBMessage.PBSFInfo instance, global::ProtoBuf.ProtoWriter dest) {
        global::System.Type type = instance.GetType();
        if (type != typeof(global::PBMessage.PBSFInfo)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::PBMessage.PBSFInfo), type);
        }
        

            {
                int val = instance.id;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
            {
                int val = instance.star;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
            {
                int val = instance.times;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
    /// <summary>
    /// Decodes a PBSFInfo. When called from the PBSFamInfo reader, the reader is already limited to
    /// one element's sub-item, so the loop ends at that element's boundary rather than at the end
    /// of the outer message.
    /// </summary>
    private static global::PBMessage.PBSFInfo Read(global::PBMessage.PBSFInfo instance, global::ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            

switch (num) {
                case 1:
                    {
if (object.ReferenceEquals(instance, null)) {instance = new global::PBMessage.PBSFInfo();global::ProtoBuf.ProtoReader.NoteObject(instance, source);}

                        {
                            int val = source.ReadInt32();
                            instance.id = val;
                        }
                        break;
                    }
                case 2:
                    {
if (object.ReferenceEquals(instance, null)) {instance = new global::PBMessage.PBSFInfo();global::ProtoBuf.ProtoReader.NoteObject(instance, source);}

                        {
                            int val = source.ReadInt32();
                            instance.star = val;
                        }
                        break;
                    }
                case 3:
                    {
if (object.ReferenceEquals(instance, null)) {instance = new global::PBMessage.PBSFInfo();global::ProtoBuf.ProtoReader.NoteObject(instance, source);}

                        {
                            int val = source.ReadInt32();
                            instance.times = val;
                        }
                        break;
                    }
                default:
if (object.ReferenceEquals(instance, null)) {instance = new global::PBMessage.PBSFInfo();global::ProtoBuf.ProtoReader.NoteObject(instance, source);}

                    source.AppendExtensionData(instance);
                    break;
            }
        }
if (object.ReferenceEquals(instance, null)) {instance = new global::PBMessage.PBSFInfo();global::ProtoBuf.ProtoReader.NoteObject(instance, source);}

        return instance;
    }
    /// <summary>
    /// Encodes a PBShop as eleven int fields in field-number order. Fields 9 (discountValue) and 10
    /// (discountEnd) are written only when non-zero. All other fields are written even when 0, so
    /// their presence on the wire does not show whether they were ever set.
    /// </summary>
    private static void Write(global::PBMessage.PBShop instance, global::ProtoBuf.ProtoWriter dest) {
        global::System.Type type = instance.GetType();
        if (type != typeof(global::PBMessage.PBShop)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::PBMessage.PBShop), type);
        }
        

            {
                int val = instance.stall;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
            {
                int val = instance.ware_id;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
            {
                int val = instance.ware_num;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
            {
                int val = instance.price_type;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
            {
                int val = instance.price_num;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
            {
                int val = instance.isDiscount;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
            {
                int val = instance.effect;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
            {
                int val = instance.times;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
            // A zero discountValue is left out, and the reader then keeps the target instance's
            // current value for it.
            if (instance.discountValue != default(int)) {
                int val = instance.discountValue;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
            // Like field 9, discountEnd is emitted only when non-zero. The header for field 10 is
            // (10<<3)|0 = 0x50, still one byte, because field numbers up to 15 fit in a
            // single-byte tag.
            if (instance.discountEnd != default(int)) {
                int val = instance.discountEnd;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
            {
                int val = instance.offTime;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
    /// <summary>
    /// Decodes a PBShop with one switch case per known field number 1 to 11. A repeated field
    /// number overwrites the earlier value, and unknown numbers are kept as extension data.
    /// </summary>
    private static global::PBMessage.PBShop Read(global::PBMessage.PBShop instance, global::ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            

switch (num) {
                case 1:
                    {
if (object.ReferenceEquals(instance, null)) {instance = new global::PBMessage.PBShop();global::ProtoBuf.ProtoReader.NoteObject(instance, source);}

                        {
                            int val = source.ReadInt32();
                            instance.stall = val;
                        }
                        break;
                    }
                case 2:
                    {
if (object.ReferenceEquals(instance, null)) {instance = new global::PBMessage.PBShop();global::ProtoBuf.ProtoReader.NoteObject(instance, source);}

                        {
                            int val = source.ReadInt32();
                            instance.ware_id = val;
                        }
                        break;
                    }
                case 3:
                    {
if (object.ReferenceEquals(instance, null)) {instance = new global::PBMessage.PBShop();global::ProtoBuf.ProtoReader.NoteObject(instance, source);}

                        {
                            int val = source.ReadInt32();
                            instance.ware_num = val;
                        }
                        break;
                    }
                case 4:
                    {
if (object.ReferenceEquals(instance, null)) {instance = new global::PBMessage.PBShop();global::ProtoBuf.ProtoReader.NoteObject(instance, source);}

                        {
                            int val = source.ReadInt32();
                            instance.price_type = val;
                        }
                        break;
                    }
                case 5:
                    {
if (object.ReferenceEquals(instance, null)) {instance = new global::PBMessage.PBShop();global::ProtoBuf.ProtoReader.NoteObject(instance, source);}

                        {
                            int val = source.ReadInt32();
                            instance.price_num = val;
                        }
                        break;
                    }
                case 6:
                    {
if (object.ReferenceEquals(instance, null)) {instance = new global::PBMessage.PBShop();global::ProtoBuf.ProtoReader.NoteObject(instance, source);}

                        {
                            int val = source.ReadInt32();
                            instance.isDiscount = val;
                        }
                        break;
                    }
                case 7:
                    {
if (object.ReferenceEquals(instance, null)) {instance = new global::PBMessage.PBShop();global::ProtoBuf.ProtoReader.NoteObject(instance, source);}

                        {
                            int val = source.ReadInt32();
                            instance.effect = val;
                        }
                        break;
                    }
                case 8:
                    {
if (object.ReferenceEquals(instance, null)) {instance = new global::PBMessage.PBShop();global::ProtoBuf.ProtoReader.NoteObject(instance, source);}

                        {
                            int val = source.ReadInt32();
                            instance.times = val;
                        }
                        break;
                    }
                case 9:
                    {
if (object.ReferenceEquals(instance, null)) {instance = new global::PBMessage.PBShop();global::ProtoBuf.ProtoReader.NoteObject(instance, source);}

                        {
                            int val = source.ReadInt32();
                            instance.discountValue = val;
                        }
                        break;
                    }
                case 10:
                    {
if (object.ReferenceEquals(instance, null)) {instance = new global::PBMessage.PBShop();global::ProtoBuf.ProtoReader.NoteObject(instance, source);}

                        {
                            int val = source.ReadInt32();
                            instance.discountEnd = val;
                        }
                        break;
                    }
                case 11:
                    {
if (object.ReferenceEquals(instance, null)) {instance = new global::PBMessage.PBShop();global::ProtoBuf.ProtoReader.NoteObject(instance, source);}

                        {
                            int val = source.ReadInt32();
                            instance.offTime = val;
                        }
                        break;
                    }
                default:
if (object.ReferenceEquals(instance, null)) {instance = new global::PBMessage.PBShop();global::ProtoBuf.ProtoReader.NoteObject(instance, source);}

                    source.AppendExtensionData(instance);
                    break;
            }
        }
if (object.ReferenceEquals(instance, null)) {instance = new global::PBMessage.PBShop();global::ProtoBuf.ProtoReader.NoteObject(instance, source);}

        return instance;
    }
    /// <summary>
    /// Encodes a PBSpiritFamHidden as three always-written int fields (1, 2, 3) and then any
    /// retained unknown fields. A subclass instance is rejected before anything is written.
    /// </summary>
    private static void Write(global::PBMessage.PBSpiritFamHidden instance, global::ProtoBuf.ProtoWriter dest) {
        global::System.Type type = instance.GetType();
        if (type != typeof(global::PBMessage.PBSpiritFamHidden)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::PBMessage.PBSpiritFamHidden), type);
        }
        

            {
                int val = instance.id;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
            {
                int val = instance.position;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
            {
                int val = instance.time;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
    /// <summary>
    /// Decodes a PBSpiritFamHidden. A null argument is replaced lazily by a new instance, and an
    /// empty scope still returns a new default object rather than null.
    /// </summary>
    private static global::PBMessage.PBSpiritFamHidden Read(global::PBMessage.PBSpiritFamHidden instance, global::ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            

switch (num) {
                case 1:
                    {
if (object.ReferenceEquals(instance, null)) {instance = new global::PBMessage.PBSpiritFamHidden();global::ProtoBuf.ProtoReader.NoteObject(instance, source);}

                        {
                            int val = source.ReadInt32();
                            instance.id = val;
                        }
                        break;
                    }
                case 2:
                    {
if (object.ReferenceEquals(instance, null)) {instance = new global::PBMessage.PBSpiritFamHidden();global::ProtoBuf.ProtoReader.NoteObject(instance, source);}

                        {
                            int val = source.ReadInt32();
                            instance.position = val;
                        }
                        break;
                    }
                case 3:
                    {
if (object.ReferenceEquals(instance, null)) {instance = new global::PBMessage.PBSpiritFamHidden();global::ProtoBuf.ProtoReader.NoteObject(instance, source);}

                        {
                            int val = source.ReadInt32();
                            instance.time = val;
                        }
                        break;
                    }
                default:
if (object.ReferenceEquals(instance, null)) {instance = new global::PBMessage.PBSpiritFamHidden();global::ProtoBuf.ProtoReader.NoteObject(instance, source);}

                    source.AppendExtensionData(instance);
                    break;
            }
        }
if (object.ReferenceEquals(instance, null)) {instance = new global::PBMessage.PBSpiritFamHidden();global::ProtoBuf.ProtoReader.NoteObject(instance, source);}

        return instance;
    }
    /// <summary>
    /// Encodes a PBSpiritFamResult with fields written in field-number order: money and exp (1, 2),
    /// each reward element as a PBPair sub-message (3), hurt (4), then each mi_id value (5).
    /// Repeated fields are interleaved in numeric order with scalar ones, which protobuf permits.
    /// </summary>
    private static void Write(global::PBMessage.PBSpiritFamResult instance, global::ProtoBuf.ProtoWriter dest) {
        global::System.Type type = instance.GetType();
        if (type != typeof(global::PBMessage.PBSpiritFamResult)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::PBMessage.PBSpiritFamResult), type);
        }
        

            {
                int val = instance.money;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
            {
                int val = instance.exp;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
            // Each reward element is framed as its own length-delimited sub-item under field 3. A
            // null or empty list writes nothing.
            if (instance.reward != null) {
                global::System.Collections.Generic.List<global::PBMessage.PBPair> list = instance.reward;
                for (int i = 0; i < list.Count; i++)
                {
                    global::PBMessage.PBPair elem = list[i];
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(elem, dest);
                        Write(elem, dest);
                        global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                    }
                }
            }
            {
                // hurt is always written even when 0, and it is placed after the reward elements
                // so the output follows field numbers.
                int val = instance.hurt;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
            // mi_id values are written unpacked, with one field-5 header per value. For example,
            // [2, 3] becomes 0x28 0x02 0x28 0x03.
            if (instance.mi_id != null) {
                global::System.Collections.Generic.List<int> list = instance.mi_id;
                for (int i = 0; i < list.Count; i++)
                {
                    int elem = list[i];
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
                        global::ProtoBuf.ProtoWriter.WriteInt32(elem, dest);
                    }
                }
            }
            // Unknown fields kept from an earlier Read are emitted after every known field.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
}
