  /*
   * Converts a set of message objects to and from the protobuf wire format through static Write
   * and Read overloads, one set per message class. Each Write emits a message's known fields in
   * ascending field-number order as header-plus-value pairs, then replays any stored unknown
   * fields. Nested PBPair entries go through the PBPair overloads inside a length-prefixed
   * sub-item. Each Read loops over field headers until the reader reports 0 and creates its target
   * object lazily on the first field. It routes unrecognised field numbers into the object's
   * extension data, so a later Write can emit them again. Read can merge into an instance passed
   * in, and every Read shown returns a non-null object even for an empty message.
   */
  using ProtoBuf;
  using ProtoBuf.Meta;
  using System;

  public sealed partial class MProtoBufSerializer : TypeModel
  {
    /// <summary>
    /// Serializes a Request_SendMail as fields 1 to 11. Strings and lists are skipped when null.
    /// The four int fields and the sendTarget enum are written every time, even when zero, so a
    /// decoder always receives them.
    /// </summary>
    private static void Write(PBMessage.Request_SendMail message, ProtoWriter writer)
    {
      // Only the exact Request_SendMail type is accepted. An instance of a derived class makes
      // ThrowUnexpectedSubtype fire, because the fields written below are only those of
      // Request_SendMail.
      if (((object) message).GetType() != typeof (PBMessage.Request_SendMail))
        TypeModel.ThrowUnexpectedSubtype(typeof (PBMessage.Request_SendMail), ((object) message).GetType());
      // Null strings are skipped entirely, so a reader merging into an existing object keeps its
      // own titel. An empty string is still written, as header 0x0A followed by length 0.
      string str1 = message.titel;
      if (str1 != null)
      {
        // For field 1 with the length-delimited String wire type the tag byte is (1 << 3) | 2 =
        // 0x0A. WriteString then adds the UTF-8 byte length and the bytes.
        ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
        ProtoWriter.WriteString(str1, writer);
      }
      string str2 = message.content;
      if (str2 != null)
      {
        ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
        ProtoWriter.WriteString(str2, writer);
      }
      // Each PBPair becomes its own field-3 entry rather than one packed block, because nested
      // messages cannot be packed. A list of three pairs yields three field-3 headers in list
      // order, and an empty list writes nothing, just like null.
      System.Collections.Generic.List<PBMessage.PBPair> items = message.items;
      if (items != null)
      {
        using (System.Collections.Generic.List<PBMessage.PBPair>.Enumerator enumerator = items.GetEnumerator())
        {
          while (enumerator.MoveNext())
          {
            PBMessage.PBPair instance = enumerator.Current;
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            // StartSubItem opens a length-prefixed region for the nested PBPair. The PBPair Write
            // must run between it and EndSubItem, which closes the region and settles its length.
            // Any other order breaks the framing of every field that follows.
            SubItemToken token = ProtoWriter.StartSubItem((object) instance, writer);
            MProtoBufSerializer.Write(instance, writer);
            ProtoWriter.EndSubItem(token, writer);
          }
        }
      }
      // Written unconditionally: a levelMin of 0 still costs the header byte 0x20 and the value
      // byte 0x00. A negative value such as -1 takes ten bytes, since protobuf encodes a negative
      // int32 varint as a sign-extended 64-bit value.
      int levelMin = message.levelMin;
      ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
      ProtoWriter.WriteInt32(levelMin, writer);
      int levelMax = message.levelMax;
      ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
      ProtoWriter.WriteInt32(levelMax, writer);
      int vipMin = message.vipMin;
      ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
      ProtoWriter.WriteInt32(vipMin, writer);
      int vipMax = message.vipMax;
      ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
      ProtoWriter.WriteInt32(vipMax, writer);
      string registerBegin = message.registerBegin;
      if (registerBegin != null)
      {
        ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
        ProtoWriter.WriteString(registerBegin, writer);
      }
      string registerEnd = message.registerEnd;
      if (registerEnd != null)
      {
        ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
        ProtoWriter.WriteString(registerEnd, writer);
      }
      // The field-10 header is written before the value is checked. So if the value is not valid,
      // the header is already in the output when the exception is raised.
      PBMessage.SendTarget sendTarget = message.sendTarget;
      ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
      // The enum is mapped by hand to its wire number: All to 0, Specified to 1. Any other value,
      // such as an arbitrary int cast to SendTarget, reaches ThrowEnumException and stops the
      // write.
      switch (sendTarget)
      {
        case PBMessage.SendTarget.All:
          ProtoWriter.WriteInt32(0, writer);
          break;
        case PBMessage.SendTarget.Specified:
          ProtoWriter.WriteInt32(1, writer);
          break;
        default:
          ProtoWriter.ThrowEnumException(writer, (object) sendTarget);
          break;
      }
      // User ids are written unpacked, with one field-11 Variant header (0x58) per id. For
      // example, ids [7, 300] become 0x58 0x07 followed by 0x58 0xAC 0x02.
      System.Collections.Generic.List<long> specifiedUserIds = message.sendSpecifiedUserIds;
      if (specifiedUserIds != null)
      {
        using (System.Collections.Generic.List<long>.Enumerator enumerator = specifiedUserIds.GetEnumerator())
        {
          while (enumerator.MoveNext())
          {
            long num = enumerator.Current;
            ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
            ProtoWriter.WriteInt64(num, writer);
          }
        }
      }
      // Replays unknown fields that a Read stored in the message's extension data, after all known
      // fields. This lets numbers this code does not handle survive a read-then-write round trip.
      ProtoWriter.AppendExtensionData((IExtensible) message, writer);
    }

    /// <summary>
    /// Decodes a Request_SendMail from the reader's current message or sub-item. If instance is
    /// non-null, the fields found are merged into it: scalars and strings take the last occurrence,
    /// and repeated fields are read element by element. If instance is null, a new object is made
    /// when the first field arrives.
    /// </summary>
    private static PBMessage.Request_SendMail Read(
      PBMessage.Request_SendMail instance,
      ProtoReader reader)
    {
      // Holds the mapped enum between the field-10 switch and the assignment. It starts at the
      // enum's zero default value.
      PBMessage.SendTarget sendTarget = new PBMessage.SendTarget();
      int field;
      // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
      // loop. A positive result is the number of the next field, in whatever order the sender
      // wrote them.
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        if (field == 1)
        {
          // The object is built only when a field actually arrives, and NoteObject registers it
          // with the reader before any value is read. The same block repeats in every branch
          // because any field may come first.
          if (instance == null)
          {
            PBMessage.Request_SendMail instance1 = new PBMessage.Request_SendMail();
            ProtoReader.NoteObject((object) instance1, reader);
            instance = instance1;
          }
          string str = reader.ReadString();
          // A null result leaves the existing titel untouched rather than clearing it.
          if (str != null)
            instance.titel = str;
        }
        else if (field == 2)
        {
          if (instance == null)
          {
            PBMessage.Request_SendMail instance1 = new PBMessage.Request_SendMail();
            ProtoReader.NoteObject((object) instance1, reader);
            instance = instance1;
          }
          string str = reader.ReadString();
          if (str != null)
            instance.content = str;
        }
        else if (field == 3)
        {
          if (instance == null)
          {
            PBMessage.Request_SendMail instance1 = new PBMessage.Request_SendMail();
            ProtoReader.NoteObject((object) instance1, reader);
            instance = instance1;
          }
          // Field 3 may arrive as a run of consecutive entries, one per PBPair, each read inside
          // the do-while below.
          System.Collections.Generic.List<PBMessage.PBPair> pbPairList1 = instance.items;
          System.Collections.Generic.List<PBMessage.PBPair> pbPairList2 = pbPairList1 ?? new System.Collections.Generic.List<PBMessage.PBPair>();
          // fieldNumber is kept so TryReadFieldHeader can keep consuming consecutive field-3
          // headers in one pass. When the next header has another number, it returns false and
          // leaves that header for the outer loop.
          int fieldNumber = reader.FieldNumber;
          do
          {
            System.Collections.Generic.List<PBMessage.PBPair> pbPairList3 = pbPairList2;
            // StartSubItem reads the length prefix and limits the reader to that span, so the
            // PBPair Read stops at its end. EndSubItem then checks that the span was consumed and
            // restores the outer limit.
            SubItemToken token = ProtoReader.StartSubItem(reader);
            // Passing null makes the PBPair Read create a fresh object for each entry, so no two
            // elements share an instance.
            PBMessage.PBPair pbPair = MProtoBufSerializer.Read((PBMessage.PBPair) null, reader);
            ProtoReader.EndSubItem(token, reader);
            pbPairList3.Add(pbPair);
          }
          while (reader.TryReadFieldHeader(fieldNumber));
        }
        else if (field == 4)
        {
          if (instance == null)
          {
            PBMessage.Request_SendMail instance1 = new PBMessage.Request_SendMail();
            ProtoReader.NoteObject((object) instance1, reader);
            instance = instance1;
          }
          // A later field 4 overwrites an earlier one, which is protobuf's last-one-wins rule for
          // scalars. The same holds for fields 5 to 7.
          int num = reader.ReadInt32();
          instance.levelMin = num;
        }
        else if (field == 5)
        {
          if (instance == null)
          {
            PBMessage.Request_SendMail instance1 = new PBMessage.Request_SendMail();
            ProtoReader.NoteObject((object) instance1, reader);
            instance = instance1;
          }
          int num = reader.ReadInt32();
          instance.levelMax = num;
        }
        else if (field == 6)
        {
          if (instance == null)
          {
            PBMessage.Request_SendMail instance1 = new PBMessage.Request_SendMail();
            ProtoReader.NoteObject((object) instance1, reader);
            instance = instance1;
          }
          int num = reader.ReadInt32();
          instance.vipMin = num;
        }
        else if (field == 7)
        {
          if (instance == null)
          {
            PBMessage.Request_SendMail instance1 = new PBMessage.Request_SendMail();
            ProtoReader.NoteObject((object) instance1, reader);
            instance = instance1;
          }
          int num = reader.ReadInt32();
          instance.vipMax = num;
        }
        else if (field == 8)
        {
          if (instance == null)
          {
            PBMessage.Request_SendMail instance1 = new PBMessage.Request_SendMail();
            ProtoReader.NoteObject((object) instance1, reader);
            instance = instance1;
          }
          // Same handling as titel: a null read result keeps the current registerBegin, and
          // registerEnd below follows the same rule.
          string str = reader.ReadString();
          if (str != null)
            instance.registerBegin = str;
        }
        else if (field == 9)
        {
          if (instance == null)
          {
            PBMessage.Request_SendMail instance1 = new PBMessage.Request_SendMail();
            ProtoReader.NoteObject((object) instance1, reader);
            instance = instance1;
          }
          string str = reader.ReadString();
          if (str != null)
            instance.registerEnd = str;
        }
        else if (field == 10)
        {
          if (instance == null)
          {
            PBMessage.Request_SendMail instance1 = new PBMessage.Request_SendMail();
            ProtoReader.NoteObject((object) instance1, reader);
            instance = instance1;
          }
          // Wire numbers are mapped back by hand: 0 to All, 1 to Specified. Any other number, such
          // as 2, goes to ThrowEnumException.
          int num = reader.ReadInt32();
          switch (num)
          {
            case 0:
              sendTarget = PBMessage.SendTarget.All;
              break;
            case 1:
              sendTarget = PBMessage.SendTarget.Specified;
              break;
            default:
              reader.ThrowEnumException(typeof (PBMessage.SendTarget), num);
              break;
          }
          // The mapped value is stored only after the switch, so a second field 10 replaces the
          // first.
          instance.sendTarget = sendTarget;
        }
        else if (field == 11)
        {
          if (instance == null)
          {
            PBMessage.Request_SendMail instance1 = new PBMessage.Request_SendMail();
            ProtoReader.NoteObject((object) instance1, reader);
            instance = instance1;
          }
          System.Collections.Generic.List<long> sendSpecifiedUserIds = instance.sendSpecifiedUserIds;
          System.Collections.Generic.List<long> longList = sendSpecifiedUserIds ?? new System.Collections.Generic.List<long>();
          // Field 11 accepts both encodings of a repeated int64. With a Variant wire type, each id
          // has its own header and the do-while reads consecutive ones. With the String wire type,
          // the ids arrive packed in one length-delimited block.
          if (reader.WireType != WireType.String)
          {
            int fieldNumber = reader.FieldNumber;
            do
            {
              longList.Add(reader.ReadInt64());
            }
            while (reader.TryReadFieldHeader(fieldNumber));
          }
          else
          {
            // Packed example: header 0x5A, length 3, then the bytes 0x07 0xAC 0x02, which decode
            // to ids 7 and 300. HasSubValue returns false once those three bytes are consumed, and
            // EndSubItem closes the block.
            SubItemToken token = ProtoReader.StartSubItem(reader);
            while (ProtoReader.HasSubValue(WireType.Variant, reader))
              longList.Add(reader.ReadInt64());
            ProtoReader.EndSubItem(token, reader);
          }
        }
        else
        {
          if (instance == null)
          {
            PBMessage.Request_SendMail instance1 = new PBMessage.Request_SendMail();
            ProtoReader.NoteObject((object) instance1, reader);
            instance = instance1;
          }
          // Unknown field numbers are stored in the object's extension data rather than dropped,
          // so the matching Write can emit them again through AppendExtensionData.
          reader.AppendExtensionData((IExtensible) instance);
        }
      }
      // For an empty message, where the first header read is 0, a new default Request_SendMail is
      // still returned, so callers never get null here.
      if (instance == null)
      {
        PBMessage.Request_SendMail instance1 = new PBMessage.Request_SendMail();
        ProtoReader.NoteObject((object) instance1, reader);
        instance = instance1;
      }
      return instance;
    }

    /// <summary>
    /// Request_SendNotice has one known field, content at number 1, which is written only when it
    /// is not null. After it comes any extension data.
    /// </summary>
    private static void Write(PBMessage.Request_SendNotice message, ProtoWriter writer)
    {
      if (((object) message).GetType() != typeof (PBMessage.Request_SendNotice))
        TypeModel.ThrowUnexpectedSubtype(typeof (PBMessage.Request_SendNotice), ((object) message).GetType());
      string str = message.content;
      if (str != null)
      {
        ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
        ProtoWriter.WriteString(str, writer);
      }
      ProtoWriter.AppendExtensionData((IExtensible) message, writer);
    }

    /// <summary>
    /// Follows the same loop as the mail reader with one recognised field. Every other number goes
    /// to extension data, and the result is either the passed instance updated or a new object.
    /// </summary>
    private static PBMessage.Request_SendNotice Read(
      PBMessage.Request_SendNotice instance,
      ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        if (field == 1)
        {
          if (instance == null)
          {
            PBMessage.Request_SendNotice instance1 = new PBMessage.Request_SendNotice();
            ProtoReader.NoteObject((object) instance1, reader);
            instance = instance1;
          }
          string str = reader.ReadString();
          if (str != null)
            instance.content = str;
        }
        else
        {
          if (instance == null)
          {
            PBMessage.Request_SendNotice instance1 = new PBMessage.Request_SendNotice();
            ProtoReader.NoteObject((object) instance1, reader);
            instance = instance1;
          }
          reader.AppendExtensionData((IExtensible) instance);
        }
      }
      if (instance == null)
      {
        PBMessage.Request_SendNotice instance1 = new PBMessage.Request_SendNotice();
        ProtoReader.NoteObject((object) instance1, reader);
        instance = instance1;
      }
      return instance;
    }

    /// <summary>
    /// Writes fileName as field 1 and the raw bytes as field 2, both length-delimited. A null array
    /// writes nothing, while an empty array writes header 0x12 and length 0.
    /// </summary>
    private static void Write(PBMessage.Request_UploadLog message, ProtoWriter writer)
    {
      if (((object) message).GetType() != typeof (PBMessage.Request_UploadLog))
        TypeModel.ThrowUnexpectedSubtype(typeof (PBMessage.Request_UploadLog), ((object) message).GetType());
      string str = message.fileName;
      if (str != null)
      {
        ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
        ProtoWriter.WriteString(str, writer);
      }
      byte[] content = message.content;
      if (content != null)
      {
        ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
        ProtoWriter.WriteBytes(content, writer);
      }
      ProtoWriter.AppendExtensionData((IExtensible) message, writer);
    }

    /// <summary>
    /// Reads fileName and content, sending unknown fields to extension data. With no fields at all,
    /// the reader returns a new default object.
    /// </summary>
    private static PBMessage.Request_UploadLog Read(
      PBMessage.Request_UploadLog instance,
      ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        if (field == 1)
        {
          if (instance == null)
          {
            PBMessage.Request_UploadLog instance1 = new PBMessage.Request_UploadLog();
            ProtoReader.NoteObject((object) instance1, reader);
            instance = instance1;
          }
          string str = reader.ReadString();
          if (str != null)
            instance.fileName = str;
        }
        else if (field == 2)
        {
          if (instance == null)
          {
            PBMessage.Request_UploadLog instance1 = new PBMessage.Request_UploadLog();
            ProtoReader.NoteObject((object) instance1, reader);
            instance = instance1;
          }
          // AppendBytes joins the incoming bytes onto whatever content already holds. So a field 2
          // that arrives twice, first with 3 bytes and then with 2, yields one 5-byte array rather
          // than only the last chunk.
          byte[] buffer = ProtoReader.AppendBytes(instance.content, reader);
          if (buffer != null)
            instance.content = buffer;
        }
        else
        {
          if (instance == null)
          {
            PBMessage.Request_UploadLog instance1 = new PBMessage.Request_UploadLog();
            ProtoReader.NoteObject((object) instance1, reader);
            instance = instance1;
          }
          reader.AppendExtensionData((IExtensible) instance);
        }
      }
      if (instance == null)
      {
        PBMessage.Request_UploadLog instance1 = new PBMessage.Request_UploadLog();
        ProtoReader.NoteObject((object) instance1, reader);
        instance = instance1;
      }
      return instance;
    }

    /// <summary>
    /// is_open is always written as field 1 Variant, even when 0. For example, a value of 1 encodes
    /// as 0x08 0x01.
    /// </summary>
    private static void Write(PBMessage.Reward_Back_info_response message, ProtoWriter writer)
    {
      if (((object) message).GetType() != typeof (PBMessage.Reward_Back_info_response))
        TypeModel.ThrowUnexpectedSubtype(typeof (PBMessage.Reward_Back_info_response), ((object) message).GetType());
      int isOpen = message.is_open;
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      ProtoWriter.WriteInt32(isOpen, writer);
      ProtoWriter.AppendExtensionData((IExtensible) message, writer);
    }

    /// <summary>
    /// Reads field 1 into is_open. If the field is absent, the instance keeps its current value,
    /// which for a new object is its construction default.
    /// </summary>
    private static PBMessage.Reward_Back_info_response Read(
      PBMessage.Reward_Back_info_response instance,
      ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        if (field == 1)
        {
          if (instance == null)
          {
            PBMessage.Reward_Back_info_response instance1 = new PBMessage.Reward_Back_info_response();
            ProtoReader.NoteObject((object) instance1, reader);
            instance = instance1;
          }
          int num = reader.ReadInt32();
          instance.is_open = num;
        }
        else
        {
          if (instance == null)
          {
            PBMessage.Reward_Back_info_response instance1 = new PBMessage.Reward_Back_info_response();
            ProtoReader.NoteObject((object) instance1, reader);
            instance = instance1;
          }
          reader.AppendExtensionData((IExtensible) instance);
        }
      }
      if (instance == null)
      {
        PBMessage.Reward_Back_info_response instance1 = new PBMessage.Reward_Back_info_response();
        ProtoReader.NoteObject((object) instance1, reader);
        instance = instance1;
      }
      return instance;
    }

    /// <summary>
    /// Field numbering starts at 2: train_num is 2, train_type 3 and id 4, and nothing is written
    /// under 1. All three ints are written even when zero, with headers 0x10, 0x18 and 0x20.
    /// </summary>
    private static void Write(PBMessage.Role_Elemental_train_request message, ProtoWriter writer)
    {
      if (((object) message).GetType() != typeof (PBMessage.Role_Elemental_train_request))
        TypeModel.ThrowUnexpectedSubtype(typeof (PBMessage.Role_Elemental_train_request), ((object) message).GetType());
      int trainNum = message.train_num;
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
      ProtoWriter.WriteInt32(trainNum, writer);
      int trainType = message.train_type;
      ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
      ProtoWriter.WriteInt32(trainType, writer);
      int id = message.id;
      ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
      ProtoWriter.WriteInt32(id, writer);
      ProtoWriter.AppendExtensionData((IExtensible) message, writer);
    }

    /// <summary>
    /// Only fields 2 to 4 are recognised here. An incoming field 1, or any other number, lands in
    /// extension data.
    /// </summary>
    private static PBMessage.Role_Elemental_train_request Read(
      PBMessage.Role_Elemental_train_request instance,
      ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        if (field == 2)
        {
          if (instance == null)
          {
            PBMessage.Role_Elemental_train_request instance1 = new PBMessage.Role_Elemental_train_request();
            ProtoReader.NoteObject((object) instance1, reader);
            instance = instance1;
          }
          int num = reader.ReadInt32();
          instance.train_num = num;
        }
        else if (field == 3)
        {
          if (instance == null)
          {
            PBMessage.Role_Elemental_train_request instance1 = new PBMessage.Role_Elemental_train_request();
            ProtoReader.NoteObject((object) instance1, reader);
            instance = instance1;
          }
          int num = reader.ReadInt32();
          instance.train_type = num;
        }
        else if (field == 4)
        {
          if (instance == null)
          {
            PBMessage.Role_Elemental_train_request instance1 = new PBMessage.Role_Elemental_train_request();
            ProtoReader.NoteObject((object) instance1, reader);
            instance = instance1;
          }
          int num = reader.ReadInt32();
          instance.id = num;
        }
        else
        {
          if (instance == null)
          {
            PBMessage.Role_Elemental_train_request instance1 = new PBMessage.Role_Elemental_train_request();
            ProtoReader.NoteObject((object) instance1, reader);
            instance = instance1;
          }
          reader.AppendExtensionData((IExtensible) instance);
        }
      }
      if (instance == null)
      {
        PBMessage.Role_Elemental_train_request instance1 = new PBMessage.Role_Elemental_train_request();
        ProtoReader.NoteObject((object) instance1, reader);
        instance = instance1;
      }
      return instance;
    }

    /// <summary>
    /// Each PBPair in propertys becomes a separate length-delimited field-1 entry, framed as a
    /// sub-item. A null or empty list leaves only the extension data.
    /// </summary>
    private static void Write(PBMessage.Role_Elemental_train_response message, ProtoWriter writer)
    {
      if (((object) message).GetType() != typeof (PBMessage.Role_Elemental_train_response))
        TypeModel.ThrowUnexpectedSubtype(typeof (PBMessage.Role_Elemental_train_response), ((object) message).GetType());
      System.Collections.Generic.List<PBMessage.PBPair> propertys = message.propertys;
      if (propertys != null)
      {
        using (System.Collections.Generic.List<PBMessage.PBPair>.Enumerator enumerator = propertys.GetEnumerator())
        {
          while (enumerator.MoveNext())
          {
            PBMessage.PBPair instance = enumerator.Current;
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem((object) instance, writer);
            MProtoBufSerializer.Write(instance, writer);
            ProtoWriter.EndSubItem(token, writer);
          }
        }
      }
      ProtoWriter.AppendExtensionData((IExtensible) message, writer);
    }

    /// <summary>
    /// Reads runs of field-1 entries into PBPair objects, each one decoded inside its own sub-item
    /// span.
    /// </summary>
    private static PBMessage.Role_Elemental_train_response Read(
      PBMessage.Role_Elemental_train_response instance,
      ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        if (field == 1)
        {
          if (instance == null)
          {
            PBMessage.Role_Elemental_train_response instance1 = new PBMessage.Role_Elemental_train_response();
            ProtoReader.NoteObject((object) instance1, reader);
            instance = instance1;
          }
          System.Collections.Generic.List<PBMessage.PBPair> pbPairList1 = instance.propertys;
          System.Collections.Generic.List<PBMessage.PBPair> pbPairList2 = pbPairList1 ?? new System.Collections.Generic.List<PBMessage.PBPair>();
          // Used by TryReadFieldHeader to keep reading consecutive field-1 entries until the
          // number changes.
          int fieldNumber = reader.FieldNumber;
          do
          {
            System.Collections.Generic.List<PBMessage.PBPair> pbPairList3 = pbPairList2;
            SubItemToken token = ProtoReader.StartSubItem(reader);
            PBMessage.PBPair pbPair = MProtoBufSerializer.Read((PBMessage.PBPair) null, reader);
            ProtoReader.EndSubItem(token, reader);
            pbPairList3.Add(pbPair);
          }
          while (reader.TryReadFieldHeader(fieldNumber));
        }
        else
        {
          if (instance == null)
          {
            PBMessage.Role_Elemental_train_response instance1 = new PBMessage.Role_Elemental_train_response();
            ProtoReader.NoteObject((object) instance1, reader);
            instance = instance1;
          }
          reader.AppendExtensionData((IExtensible) instance);
        }
      }
      if (instance == null)
      {
        PBMessage.Role_Elemental_train_response instance1 = new PBMessage.Role_Elemental_train_response();
        ProtoReader.NoteObject((object) instance1, reader);
        instance = instance1;
      }
      return instance;
    }

    /// <summary>
    /// Unlike the writers above, this one omits isShow and guid when they equal zero. A message
    /// with no attrs and zero values therefore carries only its extension data.
    /// </summary>
    private static void Write(PBMessage.Role_property_update_response message, ProtoWriter writer)
    {
      if (((object) message).GetType() != typeof (PBMessage.Role_property_update_response))
        TypeModel.ThrowUnexpectedSubtype(typeof (PBMessage.Role_property_update_response), ((object) message).GetType());
      System.Collections.Generic.List<PBMessage.PBPair> attrs = message.attrs;
      if (attrs != null)
      {
        using (System.Collections.Generic.List<PBMessage.PBPair>.Enumerator enumerator = attrs.GetEnumerator())
        {
          while (enumerator.MoveNext())
          {
            PBMessage.PBPair instance = enumerator.Current;
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem((object) instance, writer);
            MProtoBufSerializer.Write(instance, writer);
            ProtoWriter.EndSubItem(token, writer);
          }
        }
      }
      int isShow = message.isShow;
      // For example, an isShow of 0 writes nothing, while an isShow of 1 writes 0x10 0x01.
      if (isShow != 0)
      {
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(isShow, writer);
      }
      long guid = message.guid;
      // A nonzero guid is written as field 3 Variant with header 0x18, using a 64-bit varint.
      if (guid != 0L)
      {
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt64(guid, writer);
      }
      ProtoWriter.AppendExtensionData((IExtensible) message, writer);
    }

    /// <summary>
    /// Because the writer drops zero values, an absent field 2 or 3 is not treated as a reset. The
    /// instance keeps whatever isShow and guid it had, which for a new object are its construction
    /// defaults.
    /// </summary>
    private static PBMessage.Role_property_update_response Read(
      PBMessage.Role_property_update_response instance,
      ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        if (field == 1)
        {
          if (instance == null)
          {
            PBMessage.Role_property_update_response instance1 = new PBMessage.Role_property_update_response();
            ProtoReader.NoteObject((object) instance1, reader);
            instance = instance1;
          }
          System.Collections.Generic.List<PBMessage.PBPair> pbPairList1 = instance.attrs;
          System.Collections.Generic.List<PBMessage.PBPair> pbPairList2 = pbPairList1 ?? new System.Collections.Generic.List<PBMessage.PBPair>();
          int fieldNumber = reader.FieldNumber;
          do
          {
            System.Collections.Generic.List<PBMessage.PBPair> pbPairList3 = pbPairList2;
            SubItemToken token = ProtoReader.StartSubItem(reader);
            // Each attrs entry is decoded into a fresh PBPair within the sub-item bounds set just
            // above.
            PBMessage.PBPair pbPair = MProtoBufSerializer.Read((PBMessage.PBPair) null, reader);
            ProtoReader.EndSubItem(token, reader);
            pbPairList3.Add(pbPair);
          }
          while (reader.TryReadFieldHeader(fieldNumber));
        }
        else if (field == 2)
        {
          if (instance == null)
          {
            PBMessage.Role_property_update_response instance1 = new PBMessage.Role_property_update_response();
            ProtoReader.NoteObject((object) instance1, reader);
            instance = instance1;
          }
          int num = reader.ReadInt32();
          instance.isShow = num;
        }
        else if (field == 3)
        {
          if (instance == null)
          {
            PBMessage.Role_property_update_response instance1 = new PBMessage.Role_property_update_response();
            ProtoReader.NoteObject((object) instance1, reader);
            instance = instance1;
          }
          long num = reader.ReadInt64();
          instance.guid = num;
        }
        else
        {
          if (instance == null)
          {
            PBMessage.Role_property_update_response instance1 = new PBMessage.Role_property_update_response();
            ProtoReader.NoteObject((object) instance1, reader);
            instance = instance1;
          }
          reader.AppendExtensionData((IExtensible) instance);
        }
      }
      if (instance == null)
      {
        PBMessage.Role_property_update_response instance1 = new PBMessage.Role_property_update_response();
        ProtoReader.NoteObject((object) instance1, reader);
        instance = instance1;
      }
      return instance;
    }

    /// <summary>
    /// Writes type, pos and tpos as fields 1 to 3, Variant, every time, including zeros.
    /// </summary>
    private static void Write(PBMessage.Role_Replace_Skill_request message, ProtoWriter writer)
    {
      if (((object) message).GetType() != typeof (PBMessage.Role_Replace_Skill_request))
        TypeModel.ThrowUnexpectedSubtype(typeof (PBMessage.Role_Replace_Skill_request), ((object) message).GetType());
      int type = message.type;
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      ProtoWriter.WriteInt32(type, writer);
      int pos = message.pos;
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
      ProtoWriter.WriteInt32(pos, writer);
      int tpos = message.tpos;
      ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
      ProtoWriter.WriteInt32(tpos, writer);
      ProtoWriter.AppendExtensionData((IExtensible) message, writer);
    }

    /// <summary>
    /// Reads fields 1 to 3 into type, pos and tpos, with last-one-wins for repeats. Other numbers
    /// go to extension data.
    /// </summary>
    private static PBMessage.Role_Replace_Skill_request Read(
      PBMessage.Role_Replace_Skill_request instance,
      ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        if (field == 1)
        {
          if (instance == null)
          {
            PBMessage.Role_Replace_Skill_request instance1 = new PBMessage.Role_Replace_Skill_request();
            ProtoReader.NoteObject((object) instance1, reader);
            instance = instance1;
          }
          int num = reader.ReadInt32();
          instance.type = num;
        }
        else if (field == 2)
        {
          if (instance == null)
          {
            PBMessage.Role_Replace_Skill_request instance1 = new PBMessage.Role_Replace_Skill_request();
            ProtoReader.NoteObject((object) instance1, reader);
            instance = instance1;
          }
          int num = reader.ReadInt32();
          instance.pos = num;
        }
        else if (field == 3)
        {
          if (instance == null)
          {
            PBMessage.Role_Replace_Skill_request instance1 = new PBMessage.Role_Replace_Skill_request();
            ProtoReader.NoteObject((object) instance1, reader);
            instance = instance1;
          }
          int num = reader.ReadInt32();
          instance.tpos = num;
        }
        else
        {
          if (instance == null)
          {
            PBMessage.Role_Replace_Skill_request instance1 = new PBMessage.Role_Replace_Skill_request();
            ProtoReader.NoteObject((object) instance1, reader);
            instance = instance1;
          }
          reader.AppendExtensionData((IExtensible) instance);
        }
      }
      if (instance == null)
      {
        PBMessage.Role_Replace_Skill_request instance1 = new PBMessage.Role_Replace_Skill_request();
        ProtoReader.NoteObject((object) instance1, reader);
        instance = instance1;
      }
      return instance;
    }

    /// <summary>
    /// Writes type, skillId and pos as fields 1 to 3, Variant, with no zero check. So even a
    /// default object produces three header-value pairs.
    /// </summary>
    private static void Write(PBMessage.Role_select_skill_request message, ProtoWriter writer)
    {
      if (((object) message).GetType() != typeof (PBMessage.Role_select_skill_request))
        TypeModel.ThrowUnexpectedSubtype(typeof (PBMessage.Role_select_skill_request), ((object) message).GetType());
      int type = message.type;
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      ProtoWriter.WriteInt32(type, writer);
      int skillId = message.skillId;
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
      ProtoWriter.WriteInt32(skillId, writer);
      int pos = message.pos;
      ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
      ProtoWriter.WriteInt32(pos, writer);
      ProtoWriter.AppendExtensionData((IExtensible) message, writer);
    }

    /// <summary>
    /// Reads the three skill-selection fields, merging into instance when one is passed in. If none
    /// arrive, it returns a new default object.
    /// </summary>
    private static PBMessage.Role_select_skill_request Read(
      PBMessage.Role_select_skill_request instance,
      ProtoReader reader)
    {
      int field;
      while ((field = reader.ReadFieldHeader()) > 0)
      {
        if (field == 1)
        {
          if (instance == null)
          {
            PBMessage.Role_select_skill_request instance1 = new PBMessage.Role_select_skill_request();
            ProtoReader.NoteObject((object) instance1, reader);
            instance = instance1;
          }
          int num = reader.ReadInt32();
          instance.type = num;
        }
        else if (field == 2)
        {
          if (instance == null)
          {
            PBMessage.Role_select_skill_request instance1 = new PBMessage.Role_select_skill_request();
            ProtoReader.NoteObject((object) instance1, reader);
            instance = instance1;
          }
          int num = reader.ReadInt32();
          instance.skillId = num;
        }
        else if (field == 3)
        {
          if (instance == null)
          {
            PBMessage.Role_select_skill_request instance1 = new PBMessage.Role_select_skill_request();
            ProtoReader.NoteObject((object) instance1, reader);
            instance = instance1;
          }
          int num = reader.ReadInt32();
          instance.pos = num;
        }
        else
        {
          if (instance == null)
          {
            PBMessage.Role_select_skill_request instance1 = new PBMessage.Role_select_skill_request();
            ProtoReader.NoteObject((object) instance1, reader);
            instance = instance1;
          }
          reader.AppendExtensionData((IExtensible) instance);
        }
      }
      if (instance == null)
      {
        PBMessage.Role_select_skill_request instance1 = new PBMessage.Role_select_skill_request();
        ProtoReader.NoteObject((object) instance1, reader);
        instance = instance1;
      }
      return instance;
    }

    /// <summary>
    /// Writes the skillId list unpacked, one field-1 Variant header per entry. For example, [5, 7]
    /// becomes 0x08 0x05 0x08 0x07, and a null or empty list writes no field-1 bytes.
    /// </summary>
    private static void Write(PBMessage.Role_skill_open_response message, ProtoWriter writer)
    {
      if (((object) message).GetType() != typeof (PBMessage.Role_skill_open_response))
        TypeModel.ThrowUnexpectedSubtype(typeof (PBMessage.Role_skill_open_response), ((object) message).GetType());
      System.Collections.Generic.List<int> skillId = message.skillId;
      if (skillId != null)
      {
        using (System.Collections.Generic.List<int>.Enumerator enumerator = skillId.GetEnumerator())
        {
          while (enumerator.MoveNext())
          {
            int num = enumerator.Current;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num, writer);
          }
        }
      }
      // Unknown fields kept from an earlier read are appended after the skill ids, just as in
      // every other writer here.
      ProtoWriter.AppendExtensionData((IExtensible) message, writer);
    }
  }
