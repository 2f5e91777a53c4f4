/*
 * Encodes and decodes a run of game message types to and from the protobuf wire format, as part of
 * a TypeModel that sends each type to its own static Write or Read overload. Each Write emits the
 * scalar fields under fixed field numbers. It writes each list element either as a nested
 * length-delimited sub-message or as a plain varint, then ends by appending any unknown fields
 * stored on the object. Each Read loops over field headers until the reader reports none left,
 * creating the target object lazily and registering it with the reader, and routes unrecognized
 * field numbers into extension data. Nested PBPair and PBDevilLeader elements go through their own
 * Write and Read overloads, placed between StartSubItem and EndSubItem calls that must stay
 * paired.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class MProtoBufSerializer : TypeModel {
  /// <summary>
  /// Decodes a CurveKeyframe from the reader's current message. The instance argument may be null,
  /// and the result is either that object filled in or a new one, never null. Fields 1 to 4 are
  /// floats read with ReadSingle into time, value, inTangent and outTangent.
  /// </summary>
  private static PBMessage.CurveKeyframe Read(PBMessage.CurveKeyframe instance, ProtoReader source) {
    int num;
    // ReadFieldHeader yields the next field number, or zero or less when the current message or
    // sub-item is exhausted, which ends the loop.
    while ((num = source.ReadFieldHeader()) > 0) {
      switch (num) {
        // Any field number other than 1 to 4 lands here. It is kept as extension data rather than
        // dropped, so a later Write of the same object can emit it again.
        default:
          // Every case creates the object on demand, so it only comes into being once some field
          // arrives or the loop has finished. NoteObject registers the new object with the reader
          // right after construction.
          if (instance == null) {
            PBMessage.CurveKeyframe __newInstance0 = new PBMessage.CurveKeyframe();
            ProtoReader.NoteObject(__newInstance0, source);
            instance = __newInstance0;
          }
          source.AppendExtensionData((IExtensible)instance);
          continue;
        case 1:
          if (instance == null) {
            PBMessage.CurveKeyframe __newInstance1 = new PBMessage.CurveKeyframe();
            ProtoReader.NoteObject(__newInstance1, source);
            instance = __newInstance1;
          }
          // TryReadFieldHeader(num) consumes the next header only when it carries this same field
          // number, so a run of repeats is handled in this loop. Each read overwrites the last, so
          // time sent as 1.5 and then 2.0 leaves 2.0.
          do {
            float __custom1 = source.ReadSingle();
            instance.time =  __custom1;
          } while (source.TryReadFieldHeader(num));
          continue;
        case 2:
          if (instance == null) {
            PBMessage.CurveKeyframe __newInstance2 = new PBMessage.CurveKeyframe();
            ProtoReader.NoteObject(__newInstance2, source);
            instance = __newInstance2;
          }
          do {
            float __custom2 = source.ReadSingle();
            instance.value =  __custom2;
          } while (source.TryReadFieldHeader(num));
          continue;
        case 3:
          if (instance == null) {
            PBMessage.CurveKeyframe __newInstance3 = new PBMessage.CurveKeyframe();
            ProtoReader.NoteObject(__newInstance3, source);
            instance = __newInstance3;
          }
          do {
            float __custom3 = source.ReadSingle();
            instance.inTangent =  __custom3;
          } while (source.TryReadFieldHeader(num));
          continue;
        case 4:
          if (instance == null) {
            PBMessage.CurveKeyframe __newInstance4 = new PBMessage.CurveKeyframe();
            ProtoReader.NoteObject(__newInstance4, source);
            instance = __newInstance4;
          }
          do {
            float __custom4 = source.ReadSingle();
            instance.outTangent =  __custom4;
          } while (source.TryReadFieldHeader(num));
          continue;
      }
    }
    // An empty message never enters a case, so the object is made here instead. This is why
    // callers always get a non-null result.
    if (instance == null) {
      PBMessage.CurveKeyframe __newInstance5 = new PBMessage.CurveKeyframe();
      ProtoReader.NoteObject(__newInstance5, source);
      instance = __newInstance5;
    }
    return instance;
  }

  /// <summary>
  /// Encodes a DeductHpEvent as id (field 1), type_hp (field 2), curr_hp (field 3) and attacker
  /// (field 4), in that order. The exact-type check throws for any subclass before a single byte is
  /// written.
  /// </summary>
  private static void Write(PBMessage.DeductHpEvent values, ProtoWriter dest) {
    if (values.GetType() != typeof(PBMessage.DeductHpEvent))
      TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.DeductHpEvent), values.GetType());
    // Scalars are written unconditionally, so an id of zero still costs a one-byte header plus a
    // one-byte varint.
    long field_value1 = values.id;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
    ProtoWriter.WriteInt64((long) field_value1, dest);
    { 
      // A null list writes nothing. Otherwise each element becomes its own field-2 record, so
      // three pairs produce three separate field-2 headers.
      List<PBMessage.PBPair> items2 = values.type_hp;
      if (items2  != null) { 
        foreach (var item2 in items2) {
          ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
          // StartSubItem opens a length-delimited block for the element. Its token must reach the
          // matching EndSubItem after the nested Write so the writer can close the block with its
          // length.
          SubItemToken __t2 = ProtoWriter.StartSubItem(item2, dest);
          Write(item2, dest);
          ProtoWriter.EndSubItem(__t2, dest);

        }
      } 
    }
    int field_value3 = values.curr_hp;
    ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
    // curr_hp goes out as a signed 32-bit varint. By the protobuf int32 rule a negative value is
    // sign-extended and takes ten bytes on the wire.
    ProtoWriter.WriteInt32((int) field_value3, dest);
    long field_value4 = values.attacker;
    ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
    ProtoWriter.WriteInt64((long) field_value4, dest);
    // Appends the unknown fields captured when this object was read, placing them after the known
    // fields.
    ProtoWriter.AppendExtensionData(values, dest);
  }
  /// <summary>
  /// Decodes a DeductHpEvent. Fields 1 and 4 are 64-bit integers, field 3 is a 32-bit integer, and
  /// field 2 is a repeated PBPair sub-message.
  /// </summary>
  private static PBMessage.DeductHpEvent Read(PBMessage.DeductHpEvent instance, ProtoReader source) {
    int num;
    while ((num = source.ReadFieldHeader()) > 0) {
      switch (num) {
        default:
          if (instance == null) {
            PBMessage.DeductHpEvent __newInstance0 = new PBMessage.DeductHpEvent();
            ProtoReader.NoteObject(__newInstance0, source);
            instance = __newInstance0;
          }
          source.AppendExtensionData((IExtensible)instance);
          continue;
        case 1:
          if (instance == null) {
            PBMessage.DeductHpEvent __newInstance1 = new PBMessage.DeductHpEvent();
            ProtoReader.NoteObject(__newInstance1, source);
            instance = __newInstance1;
          }
          do {
            long __custom1 = source.ReadInt64();
            instance.id =  __custom1;
          } while (source.TryReadFieldHeader(num));
          continue;
        case 2:
          if (instance == null) {
            PBMessage.DeductHpEvent __newInstance2 = new PBMessage.DeductHpEvent();
            ProtoReader.NoteObject(__newInstance2, source);
            instance = __newInstance2;
          }
          // Field 2 carries one PBPair per record. The current field number is saved, and the
          // inner loop keeps reading elements while the next header repeats that number.
          do {
            List<PBMessage.PBPair> __Items_type_hp = instance.type_hp;
            if (__Items_type_hp == null)
              __Items_type_hp = new List<PBMessage.PBPair>();
            int __fieldNumber = source.FieldNumber;
            do {
              List<PBMessage.PBPair> __Item_type_hpSource = __Items_type_hp;
              // StartSubItem and EndSubItem bracket the nested read so that the PBPair decoder
              // stops at the end of its length-delimited block instead of running on into the
              // parent's fields.
              SubItemToken __tok = ProtoReader.StartSubItem(source);
              // The element overload is passed null so it builds a fresh PBPair for every record.
              var __Item_type_hpTarget = Read((PBMessage.PBPair) null, source);
              ProtoReader.EndSubItem(__tok, source);
              __Item_type_hpSource.Add(__Item_type_hpTarget);
            } while (source.TryReadFieldHeader(__fieldNumber));
          } while (source.TryReadFieldHeader(num));
          continue;
        case 3:
          if (instance == null) {
            PBMessage.DeductHpEvent __newInstance3 = new PBMessage.DeductHpEvent();
            ProtoReader.NoteObject(__newInstance3, source);
            instance = __newInstance3;
          }
          do {
            // A later field-3 record replaces an earlier one, as with every scalar in these
            // readers.
            int __custom4 = source.ReadInt32();
            instance.curr_hp =  __custom4;
          } while (source.TryReadFieldHeader(num));
          continue;
        case 4:
          if (instance == null) {
            PBMessage.DeductHpEvent __newInstance4 = new PBMessage.DeductHpEvent();
            ProtoReader.NoteObject(__newInstance4, source);
            instance = __newInstance4;
          }
          do {
            // attacker is read as a 64-bit varint, matching the WriteInt64 used in the Write
            // overload above.
            long __custom5 = source.ReadInt64();
            instance.attacker =  __custom5;
          } while (source.TryReadFieldHeader(num));
          continue;
      }
    }
    // Covers an empty DeductHpEvent message, which yields a default object rather than null.
    if (instance == null) {
      PBMessage.DeductHpEvent __newInstance5 = new PBMessage.DeductHpEvent();
      ProtoReader.NoteObject(__newInstance5, source);
      instance = __newInstance5;
    }
    return instance;
  }

  /// <summary>
  /// Encodes only guid, as field 1 with a 64-bit varint, followed by any stored unknown fields.
  /// </summary>
  private static void Write(PBMessage.del_Role_request values, ProtoWriter dest) {
    if (values.GetType() != typeof(PBMessage.del_Role_request))
      TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.del_Role_request), values.GetType());
    long field_value1 = values.guid;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
    ProtoWriter.WriteInt64((long) field_value1, dest);
    ProtoWriter.AppendExtensionData(values, dest);
  }
  /// <summary>
  /// Decodes field 1 into guid and stores every other field number as extension data. It returns a
  /// new object when none is passed in, even for an empty message.
  /// </summary>
  private static PBMessage.del_Role_request Read(PBMessage.del_Role_request instance, ProtoReader source) {
    int num;
    while ((num = source.ReadFieldHeader()) > 0) {
      switch (num) {
        default:
          if (instance == null) {
            PBMessage.del_Role_request __newInstance0 = new PBMessage.del_Role_request();
            ProtoReader.NoteObject(__newInstance0, source);
            instance = __newInstance0;
          }
          source.AppendExtensionData((IExtensible)instance);
          continue;
        case 1:
          if (instance == null) {
            PBMessage.del_Role_request __newInstance1 = new PBMessage.del_Role_request();
            ProtoReader.NoteObject(__newInstance1, source);
            instance = __newInstance1;
          }
          // Repeated field-1 records each overwrite guid, so the last one read wins.
          do {
            long __custom1 = source.ReadInt64();
            instance.guid =  __custom1;
          } while (source.TryReadFieldHeader(num));
          continue;
      }
    }
    if (instance == null) {
      PBMessage.del_Role_request __newInstance2 = new PBMessage.del_Role_request();
      ProtoReader.NoteObject(__newInstance2, source);
      instance = __newInstance2;
    }
    return instance;
  }

  /// <summary>
  /// Same shape as the request encoder: guid as field 1, then the stored unknown fields. The
  /// exact-type check rejects subclasses before any output.
  /// </summary>
  private static void Write(PBMessage.del_Role_response values, ProtoWriter dest) {
    if (values.GetType() != typeof(PBMessage.del_Role_response))
      TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.del_Role_response), values.GetType());
    long field_value1 = values.guid;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
    ProtoWriter.WriteInt64((long) field_value1, dest);
    ProtoWriter.AppendExtensionData(values, dest);
  }
  /// <summary>
  /// Mirrors the request decoder: field 1 fills guid, and other fields go to extension data.
  /// </summary>
  private static PBMessage.del_Role_response Read(PBMessage.del_Role_response instance, ProtoReader source) {
    int num;
    while ((num = source.ReadFieldHeader()) > 0) {
      switch (num) {
        default:
          if (instance == null) {
            PBMessage.del_Role_response __newInstance0 = new PBMessage.del_Role_response();
            ProtoReader.NoteObject(__newInstance0, source);
            instance = __newInstance0;
          }
          source.AppendExtensionData((IExtensible)instance);
          continue;
        case 1:
          if (instance == null) {
            PBMessage.del_Role_response __newInstance1 = new PBMessage.del_Role_response();
            ProtoReader.NoteObject(__newInstance1, source);
            instance = __newInstance1;
          }
          do {
            long __custom1 = source.ReadInt64();
            instance.guid =  __custom1;
          } while (source.TryReadFieldHeader(num));
          continue;
      }
    }
    if (instance == null) {
      PBMessage.del_Role_response __newInstance2 = new PBMessage.del_Role_response();
      ProtoReader.NoteObject(__newInstance2, source);
      instance = __newInstance2;
    }
    return instance;
  }

  /// <summary>
  /// Writes id as field 1 through WriteInt64. For example, 300 takes the one-byte header 0x08 plus
  /// two varint bytes, 0xAC 0x02.
  /// </summary>
  private static void Write(PBMessage.Delete_friend_request values, ProtoWriter dest) {
    if (values.GetType() != typeof(PBMessage.Delete_friend_request))
      TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Delete_friend_request), values.GetType());
    long field_value1 = values.id;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
    ProtoWriter.WriteInt64((long) field_value1, dest);
    ProtoWriter.AppendExtensionData(values, dest);
  }
  /// <summary>
  /// Decodes field 1 into id; unknown fields are kept through AppendExtensionData.
  /// </summary>
  private static PBMessage.Delete_friend_request Read(PBMessage.Delete_friend_request instance, ProtoReader source) {
    int num;
    while ((num = source.ReadFieldHeader()) > 0) {
      switch (num) {
        default:
          if (instance == null) {
            PBMessage.Delete_friend_request __newInstance0 = new PBMessage.Delete_friend_request();
            ProtoReader.NoteObject(__newInstance0, source);
            instance = __newInstance0;
          }
          source.AppendExtensionData((IExtensible)instance);
          continue;
        case 1:
          if (instance == null) {
            PBMessage.Delete_friend_request __newInstance1 = new PBMessage.Delete_friend_request();
            ProtoReader.NoteObject(__newInstance1, source);
            instance = __newInstance1;
          }
          do {
            long __custom1 = source.ReadInt64();
            instance.id =  __custom1;
          } while (source.TryReadFieldHeader(num));
          continue;
      }
    }
    if (instance == null) {
      PBMessage.Delete_friend_request __newInstance2 = new PBMessage.Delete_friend_request();
      ProtoReader.NoteObject(__newInstance2, source);
      instance = __newInstance2;
    }
    return instance;
  }

  /// <summary>
  /// type goes out as field 1 and id as field 2. Both are 32-bit varints, and both are written even
  /// when zero.
  /// </summary>
  private static void Write(PBMessage.Depot_operation_request values, ProtoWriter dest) {
    if (values.GetType() != typeof(PBMessage.Depot_operation_request))
      TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Depot_operation_request), values.GetType());
    int field_value1 = values.type;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
    ProtoWriter.WriteInt32((int) field_value1, dest);
    int field_value2 = values.id;
    ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
    ProtoWriter.WriteInt32((int) field_value2, dest);
    ProtoWriter.AppendExtensionData(values, dest);
  }
  /// <summary>
  /// Decodes field 1 into type and field 2 into id. Field numbers may arrive in any order because
  /// each header is dispatched independently.
  /// </summary>
  private static PBMessage.Depot_operation_request Read(PBMessage.Depot_operation_request instance, ProtoReader source) {
    int num;
    while ((num = source.ReadFieldHeader()) > 0) {
      switch (num) {
        default:
          if (instance == null) {
            PBMessage.Depot_operation_request __newInstance0 = new PBMessage.Depot_operation_request();
            ProtoReader.NoteObject(__newInstance0, source);
            instance = __newInstance0;
          }
          source.AppendExtensionData((IExtensible)instance);
          continue;
        case 1:
          if (instance == null) {
            PBMessage.Depot_operation_request __newInstance1 = new PBMessage.Depot_operation_request();
            ProtoReader.NoteObject(__newInstance1, source);
            instance = __newInstance1;
          }
          do {
            int __custom1 = source.ReadInt32();
            instance.type =  __custom1;
          } while (source.TryReadFieldHeader(num));
          continue;
        case 2:
          if (instance == null) {
            PBMessage.Depot_operation_request __newInstance2 = new PBMessage.Depot_operation_request();
            ProtoReader.NoteObject(__newInstance2, source);
            instance = __newInstance2;
          }
          do {
            int __custom2 = source.ReadInt32();
            instance.id =  __custom2;
          } while (source.TryReadFieldHeader(num));
          continue;
      }
    }
    if (instance == null) {
      PBMessage.Depot_operation_request __newInstance3 = new PBMessage.Depot_operation_request();
      ProtoReader.NoteObject(__newInstance3, source);
      instance = __newInstance3;
    }
    return instance;
  }

  /// <summary>
  /// Writes id as field 1 and leaderId as field 2, both as 32-bit varints, then the stored unknown
  /// fields.
  /// </summary>
  private static void Write(PBMessage.Devil_Leader_Award_request values, ProtoWriter dest) {
    if (values.GetType() != typeof(PBMessage.Devil_Leader_Award_request))
      TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Devil_Leader_Award_request), values.GetType());
    int field_value1 = values.id;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
    ProtoWriter.WriteInt32((int) field_value1, dest);
    int field_value2 = values.leaderId;
    ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
    ProtoWriter.WriteInt32((int) field_value2, dest);
    ProtoWriter.AppendExtensionData(values, dest);
  }
  /// <summary>
  /// Decodes field 1 into id and field 2 into leaderId, with every other field number going to
  /// extension data.
  /// </summary>
  private static PBMessage.Devil_Leader_Award_request Read(PBMessage.Devil_Leader_Award_request instance, ProtoReader source) {
    int num;
    while ((num = source.ReadFieldHeader()) > 0) {
      switch (num) {
        default:
          if (instance == null) {
            PBMessage.Devil_Leader_Award_request __newInstance0 = new PBMessage.Devil_Leader_Award_request();
            ProtoReader.NoteObject(__newInstance0, source);
            instance = __newInstance0;
          }
          source.AppendExtensionData((IExtensible)instance);
          continue;
        case 1:
          if (instance == null) {
            PBMessage.Devil_Leader_Award_request __newInstance1 = new PBMessage.Devil_Leader_Award_request();
            ProtoReader.NoteObject(__newInstance1, source);
            instance = __newInstance1;
          }
          do {
            int __custom1 = source.ReadInt32();
            instance.id =  __custom1;
          } while (source.TryReadFieldHeader(num));
          continue;
        case 2:
          if (instance == null) {
            PBMessage.Devil_Leader_Award_request __newInstance2 = new PBMessage.Devil_Leader_Award_request();
            ProtoReader.NoteObject(__newInstance2, source);
            instance = __newInstance2;
          }
          do {
            int __custom2 = source.ReadInt32();
            instance.leaderId =  __custom2;
          } while (source.TryReadFieldHeader(num));
          continue;
      }
    }
    if (instance == null) {
      PBMessage.Devil_Leader_Award_request __newInstance3 = new PBMessage.Devil_Leader_Award_request();
      ProtoReader.NoteObject(__newInstance3, source);
      instance = __newInstance3;
    }
    return instance;
  }

  /// <summary>
  /// The only known field is the repeated award list under field 1, so a null or empty list gives a
  /// message holding nothing but any stored unknown fields.
  /// </summary>
  private static void Write(PBMessage.Devil_Leader_Award_response values, ProtoWriter dest) {
    if (values.GetType() != typeof(PBMessage.Devil_Leader_Award_response))
      TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Devil_Leader_Award_response), values.GetType());
    { 
      List<PBMessage.PBPair> items1 = values.award;
      if (items1  != null) { 
        foreach (var item1 in items1) {
          ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
          // Each award pair gets its own length-delimited block, which is closed by EndSubItem
          // once the PBPair overload has written into it.
          SubItemToken __t1 = ProtoWriter.StartSubItem(item1, dest);
          Write(item1, dest);
          ProtoWriter.EndSubItem(__t1, dest);

        }
      } 
    }
    ProtoWriter.AppendExtensionData(values, dest);
  }
  /// <summary>
  /// Decodes a message whose one known field is the repeated PBPair list award, under field 1.
  /// </summary>
  private static PBMessage.Devil_Leader_Award_response Read(PBMessage.Devil_Leader_Award_response instance, ProtoReader source) {
    int num;
    while ((num = source.ReadFieldHeader()) > 0) {
      switch (num) {
        default:
          if (instance == null) {
            PBMessage.Devil_Leader_Award_response __newInstance0 = new PBMessage.Devil_Leader_Award_response();
            ProtoReader.NoteObject(__newInstance0, source);
            instance = __newInstance0;
          }
          source.AppendExtensionData((IExtensible)instance);
          continue;
        case 1:
          if (instance == null) {
            PBMessage.Devil_Leader_Award_response __newInstance1 = new PBMessage.Devil_Leader_Award_response();
            ProtoReader.NoteObject(__newInstance1, source);
            instance = __newInstance1;
          }
          // Each field-1 record is opened as a sub-item and decoded by the PBPair Read overload.
          // The inner loop takes consecutive field-1 records until another field number or the end
          // of the message appears.
          do {
            List<PBMessage.PBPair> __Items_award = instance.award;
            if (__Items_award == null)
              __Items_award = new List<PBMessage.PBPair>();
            int __fieldNumber = source.FieldNumber;
            do {
              List<PBMessage.PBPair> __Item_awardSource = __Items_award;
              SubItemToken __tok = ProtoReader.StartSubItem(source);
              var __Item_awardTarget = Read((PBMessage.PBPair) null, source);
              ProtoReader.EndSubItem(__tok, source);
              __Item_awardSource.Add(__Item_awardTarget);
            } while (source.TryReadFieldHeader(__fieldNumber));
          } while (source.TryReadFieldHeader(num));
          continue;
      }
    }
    if (instance == null) {
      PBMessage.Devil_Leader_Award_response __newInstance2 = new PBMessage.Devil_Leader_Award_response();
      ProtoReader.NoteObject(__newInstance2, source);
      instance = __newInstance2;
    }
    return instance;
  }

  /// <summary>
  /// isOpen is written as field 1, a varint of 0 or 1. LeaderTime and rageValue follow as int32
  /// fields 2 and 3, then each PBDevilLeader in devils as a field-4 sub-message.
  /// </summary>
  private static void Write(PBMessage.Devil_Panel_Open values, ProtoWriter dest) {
    if (values.GetType() != typeof(PBMessage.Devil_Panel_Open))
      TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Devil_Panel_Open), values.GetType());
    bool field_value1 = values.isOpen;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
    // WriteBoolean emits a single-byte varint, so false still appears on the wire as field 1 with
    // value 0.
    ProtoWriter.WriteBoolean((bool) field_value1, dest);
    int field_value2 = values.LeaderTime;
    ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
    ProtoWriter.WriteInt32((int) field_value2, dest);
    int field_value3 = values.rageValue;
    ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
    ProtoWriter.WriteInt32((int) field_value3, dest);
    { 
      // A null devils list skips field 4 entirely. Each element is nested through the
      // PBDevilLeader Write overload.
      List<PBMessage.PBDevilLeader> items4 = values.devils;
      if (items4  != null) { 
        foreach (var item4 in items4) {
          ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
          SubItemToken __t4 = ProtoWriter.StartSubItem(item4, dest);
          Write(item4, dest);
          ProtoWriter.EndSubItem(__t4, dest);

        }
      } 
    }
    ProtoWriter.AppendExtensionData(values, dest);
  }
  /// <summary>
  /// Decodes a Devil_Panel_Open. Fields 1 to 3 are scalars, and field 4 is a repeated PBDevilLeader
  /// sub-message.
  /// </summary>
  private static PBMessage.Devil_Panel_Open Read(PBMessage.Devil_Panel_Open instance, ProtoReader source) {
    int num;
    while ((num = source.ReadFieldHeader()) > 0) {
      switch (num) {
        default:
          if (instance == null) {
            PBMessage.Devil_Panel_Open __newInstance0 = new PBMessage.Devil_Panel_Open();
            ProtoReader.NoteObject(__newInstance0, source);
            instance = __newInstance0;
          }
          source.AppendExtensionData((IExtensible)instance);
          continue;
        case 1:
          if (instance == null) {
            PBMessage.Devil_Panel_Open __newInstance1 = new PBMessage.Devil_Panel_Open();
            ProtoReader.NoteObject(__newInstance1, source);
            instance = __newInstance1;
          }
          do {
            // ReadBoolean decodes the varint, and a later field-1 record overrides an earlier one.
            bool __custom1 = source.ReadBoolean();
            instance.isOpen =  __custom1;
          } while (source.TryReadFieldHeader(num));
          continue;
        case 2:
          if (instance == null) {
            PBMessage.Devil_Panel_Open __newInstance2 = new PBMessage.Devil_Panel_Open();
            ProtoReader.NoteObject(__newInstance2, source);
            instance = __newInstance2;
          }
          do {
            int __custom2 = source.ReadInt32();
            instance.LeaderTime =  __custom2;
          } while (source.TryReadFieldHeader(num));
          continue;
        case 3:
          if (instance == null) {
            PBMessage.Devil_Panel_Open __newInstance3 = new PBMessage.Devil_Panel_Open();
            ProtoReader.NoteObject(__newInstance3, source);
            instance = __newInstance3;
          }
          do {
            int __custom3 = source.ReadInt32();
            instance.rageValue =  __custom3;
          } while (source.TryReadFieldHeader(num));
          continue;
        case 4:
          if (instance == null) {
            PBMessage.Devil_Panel_Open __newInstance4 = new PBMessage.Devil_Panel_Open();
            ProtoReader.NoteObject(__newInstance4, source);
            instance = __newInstance4;
          }
          // Field 4 elements are read in runs. The field number is captured first so the inner
          // loop only continues across records with the same number.
          do {
            List<PBMessage.PBDevilLeader> __Items_devils = instance.devils;
            if (__Items_devils == null)
              __Items_devils = new List<PBMessage.PBDevilLeader>();
            int __fieldNumber = source.FieldNumber;
            do {
              List<PBMessage.PBDevilLeader> __Item_devilsSource = __Items_devils;
              SubItemToken __tok = ProtoReader.StartSubItem(source);
              // The PBDevilLeader overload is handed null so it constructs a new element for each
              // record, and StartSubItem limits it to that record's bytes.
              var __Item_devilsTarget = Read((PBMessage.PBDevilLeader) null, source);
              ProtoReader.EndSubItem(__tok, source);
              __Item_devilsSource.Add(__Item_devilsTarget);
            } while (source.TryReadFieldHeader(__fieldNumber));
          } while (source.TryReadFieldHeader(num));
          continue;
      }
    }
    if (instance == null) {
      PBMessage.Devil_Panel_Open __newInstance5 = new PBMessage.Devil_Panel_Open();
      ProtoReader.NoteObject(__newInstance5, source);
      instance = __newInstance5;
    }
    return instance;
  }

  /// <summary>
  /// Writes times as field 1, a 32-bit varint, then the stored unknown fields.
  /// </summary>
  private static void Write(PBMessage.Dia_to_gold_request values, ProtoWriter dest) {
    if (values.GetType() != typeof(PBMessage.Dia_to_gold_request))
      TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Dia_to_gold_request), values.GetType());
    int field_value1 = values.times;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
    ProtoWriter.WriteInt32((int) field_value1, dest);
    ProtoWriter.AppendExtensionData(values, dest);
  }
  /// <summary>
  /// Decodes field 1 into times; other field numbers are kept as extension data.
  /// </summary>
  private static PBMessage.Dia_to_gold_request Read(PBMessage.Dia_to_gold_request instance, ProtoReader source) {
    int num;
    while ((num = source.ReadFieldHeader()) > 0) {
      switch (num) {
        default:
          if (instance == null) {
            PBMessage.Dia_to_gold_request __newInstance0 = new PBMessage.Dia_to_gold_request();
            ProtoReader.NoteObject(__newInstance0, source);
            instance = __newInstance0;
          }
          source.AppendExtensionData((IExtensible)instance);
          continue;
        case 1:
          if (instance == null) {
            PBMessage.Dia_to_gold_request __newInstance1 = new PBMessage.Dia_to_gold_request();
            ProtoReader.NoteObject(__newInstance1, source);
            instance = __newInstance1;
          }
          do {
            int __custom1 = source.ReadInt32();
            instance.times =  __custom1;
          } while (source.TryReadFieldHeader(num));
          continue;
      }
    }
    if (instance == null) {
      PBMessage.Dia_to_gold_request __newInstance2 = new PBMessage.Dia_to_gold_request();
      ProtoReader.NoteObject(__newInstance2, source);
      instance = __newInstance2;
    }
    return instance;
  }

  /// <summary>
  /// Writes each int in times as its own field-1 varint record in unpacked form, so [5, 7, 9]
  /// becomes three header-and-value pairs. A null list writes nothing.
  /// </summary>
  private static void Write(PBMessage.Dia_to_gold_response values, ProtoWriter dest) {
    if (values.GetType() != typeof(PBMessage.Dia_to_gold_response))
      TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Dia_to_gold_response), values.GetType());
    { 
      List<int> items1 = values.times;
      if (items1  != null) { 
        foreach (var item1 in items1) {
          ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
          ProtoWriter.WriteInt32((int) item1, dest);
        }
      } 
    }
    ProtoWriter.AppendExtensionData(values, dest);
  }
  /// <summary>
  /// Decodes the repeated int list times. It accepts both the unpacked form the Write overload
  /// above produces and the packed form.
  /// </summary>
  private static PBMessage.Dia_to_gold_response Read(PBMessage.Dia_to_gold_response instance, ProtoReader source) {
    int num;
    while ((num = source.ReadFieldHeader()) > 0) {
      switch (num) {
        default:
          if (instance == null) {
            PBMessage.Dia_to_gold_response __newInstance0 = new PBMessage.Dia_to_gold_response();
            ProtoReader.NoteObject(__newInstance0, source);
            instance = __newInstance0;
          }
          source.AppendExtensionData((IExtensible)instance);
          continue;
        case 1:
          if (instance == null) {
            PBMessage.Dia_to_gold_response __newInstance1 = new PBMessage.Dia_to_gold_response();
            ProtoReader.NoteObject(__newInstance1, source);
            instance = __newInstance1;
          }
          // Unlike the scalar cases there is no outer repeat loop. The wire type of the header
          // just read chooses which of the two encodings applies.
          List<int> __Items_times = instance.times;
          if (__Items_times == null)
            __Items_times = new List<int>();
          // Unpacked form: every value has its own header. The loop reads values while the next
          // header repeats the same field number.
          if (source.WireType != WireType.String) {
            int __fieldNumber = source.FieldNumber;
            do {
              __Items_times.Add(source.ReadInt32());
            } while (source.TryReadFieldHeader(__fieldNumber));
          } else {
            // Packed form: one length-delimited block holds the varints back to back. HasSubValue
            // reports whether another varint remains before the block ends, so [5, 7, 9] packed
            // into one record is read as three values.
            SubItemToken __token = ProtoReader.StartSubItem(source);
            while (ProtoReader.HasSubValue(WireType.Variant, source))
              __Items_times.Add(source.ReadInt32());
            ProtoReader.EndSubItem(__token, source);
          }
          continue;
      }
    }
    if (instance == null) {
      PBMessage.Dia_to_gold_response __newInstance2 = new PBMessage.Dia_to_gold_response();
      ProtoReader.NoteObject(__newInstance2, source);
      instance = __newInstance2;
    }
    return instance;
  }

  /// <summary>
  /// Writes type as field 1 and times as field 2, both as int32 varints and always present,
  /// followed by the stored unknown fields.
  /// </summary>
  private static void Write(PBMessage.Do_Draw_request values, ProtoWriter dest) {
    if (values.GetType() != typeof(PBMessage.Do_Draw_request))
      TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Do_Draw_request), values.GetType());
    int field_value1 = values.type;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
    ProtoWriter.WriteInt32((int) field_value1, dest);
    int field_value2 = values.times;
    ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
    ProtoWriter.WriteInt32((int) field_value2, dest);
    ProtoWriter.AppendExtensionData(values, dest);
  }
  /// <summary>
  /// Decodes field 1 into type and field 2 into times. Repeated headers overwrite earlier values,
  /// and other field numbers go to extension data.
  /// </summary>
  private static PBMessage.Do_Draw_request Read(PBMessage.Do_Draw_request instance, ProtoReader source) {
    int num;
    while ((num = source.ReadFieldHeader()) > 0) {
      switch (num) {
        default:
          if (instance == null) {
            PBMessage.Do_Draw_request __newInstance0 = new PBMessage.Do_Draw_request();
            ProtoReader.NoteObject(__newInstance0, source);
            instance = __newInstance0;
          }
          source.AppendExtensionData((IExtensible)instance);
          continue;
        case 1:
          if (instance == null) {
            PBMessage.Do_Draw_request __newInstance1 = new PBMessage.Do_Draw_request();
            ProtoReader.NoteObject(__newInstance1, source);
            instance = __newInstance1;
          }
          do {
            int __custom1 = source.ReadInt32();
            instance.type =  __custom1;
          } while (source.TryReadFieldHeader(num));
          continue;
        case 2:
          if (instance == null) {
            PBMessage.Do_Draw_request __newInstance2 = new PBMessage.Do_Draw_request();
            ProtoReader.NoteObject(__newInstance2, source);
            instance = __newInstance2;
          }
          do {
            int __custom2 = source.ReadInt32();
            instance.times =  __custom2;
          } while (source.TryReadFieldHeader(num));
          continue;
      }
    }
    // A Do_Draw_request with no fields still decodes to a fresh default object here.
    if (instance == null) {
      PBMessage.Do_Draw_request __newInstance3 = new PBMessage.Do_Draw_request();
      ProtoReader.NoteObject(__newInstance3, source);
      instance = __newInstance3;
    }
    return instance;
  }

  /// <summary>
  /// Writes each PBPair in items as a field-1 sub-message, then mail_items as field 2. The
  /// exact-type check runs first, so a subclass is rejected before any bytes are emitted.
  /// </summary>
  private static void Write(PBMessage.Do_draw_response values, ProtoWriter dest) {
    if (values.GetType() != typeof(PBMessage.Do_draw_response))
      TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Do_draw_response), values.GetType());
    { 
      List<PBMessage.PBPair> items1 = values.items;
      if (items1  != null) { 
        foreach (var item1 in items1) {
          ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
          // The token from StartSubItem ties this element's block to the EndSubItem call just
          // after the nested Write. The two calls must stay paired so the written block length
          // comes out correct.
          SubItemToken __t1 = ProtoWriter.StartSubItem(item1, dest);
          Write(item1, dest);
          ProtoWriter.EndSubItem(__t1, dest);

        }
      } 
    }
    // mail_items is written as an int32 varint even when it is zero, after all of the items
    // records.
    int field_value2 = values.mail_items;
    ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
    ProtoWriter.WriteInt32((int) field_value2, dest);
    // Any unknown fields kept from an earlier read are written last, after field 2.
    ProtoWriter.AppendExtensionData(values, dest);
  }
}
