/*
 * Converts the guild-related PBMessage classes to and from the protobuf wire format through
 * protobuf-net's ProtoWriter and ProtoReader, as static overloads on a partial TypeModel. Each
 * Write first checks the exact runtime type, then emits the known fields in ascending field-number
 * order, then appends any unknown fields the object carried. Each Read loops over field headers
 * until the reader reports zero, and creates the target object only when the first field arrives
 * or at the end. Passing an existing instance therefore merges the input into it. Field numbers
 * that no case matches are kept as extension data, which a later Write re-emits.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class MProtoBufSerializer : TypeModel {
  /// <summary>
  /// a must not be null, because a.GetType() would throw a NullReferenceException. rank, value and
  /// id are written even when zero, so rank 0 still costs two bytes, 0x08 0x00. A null name writes
  /// nothing.
  /// </summary>
  private static void Write(global::PBMessage.PBGuildDupRank a, ProtoWriter b) {
    // Rejects any subclass instance, since only the four fields below reach the wire and any extra
    // state a subclass carries would be lost.
    if(a.GetType() != typeof (global::PBMessage.PBGuildDupRank)) ThrowUnexpectedSubtype(typeof (global::PBMessage.PBGuildDupRank), a.GetType());
    int num2 = a.rank;
    // The header byte is (field << 3) | wire type, so field 1 with Variant (0) gives 0x08. A
    // negative rank is sign-extended to 64 bits under varint encoding, so -1 takes ten bytes after
    // the header.
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
    ProtoWriter.WriteInt32(num2, b);
    string str = a.name;
    // A null name is left out entirely, and a later Read then leaves name at whatever the target
    // already holds. An empty string is still written, as header 0x12 ((2 << 3) | 2) followed by
    // length 0.
    if(str != null) {
      ProtoWriter.WriteFieldHeader(2, WireType.String, b);
      ProtoWriter.WriteString(str, b);
    }
    int num3 = a.value;
    ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
    ProtoWriter.WriteInt32(num3, b);
    // id is a long, so it goes through WriteInt64. Large ids can take up to ten varint bytes, and
    // this must stay paired with ReadInt64 in the matching Read.
    long num4 = a.id;
    ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
    ProtoWriter.WriteInt64(num4, b);
    // Re-emits unknown fields captured by an earlier Read, after the known fields. Fields this
    // code does not recognise therefore survive a read-then-write round trip.
    ProtoWriter.AppendExtensionData(a, b);
  }
  /// <summary>
  /// a may be null or an existing instance. Fields present in the input overwrite its members, and
  /// fields absent from the input leave them unchanged. If a field number appears twice, the later
  /// value wins, because each case simply assigns.
  /// </summary>
  private static global::PBMessage.PBGuildDupRank Read(global::PBMessage.PBGuildDupRank a, ProtoReader b) {
    int num;
    // ReadFieldHeader returns 0 at the end of the message, which ends the loop. Fields may arrive
    // in any order because dispatch is by number, not by position.
    while ((num = b.ReadFieldHeader()) > 0) {
      switch (num) {
      case 1: {
        // The instance is created only when the first field arrives. NoteObject registers it with
        // the reader straight after construction, before any member is set, and every other
        // creation point below follows the same order.
        if(a == null) {
          global::PBMessage.PBGuildDupRank _PBGuildDupRank = new global::PBMessage.PBGuildDupRank();
          ProtoReader.NoteObject(_PBGuildDupRank, b);
          a = _PBGuildDupRank;
        }
        int num2 = b.ReadInt32();
        a.rank = num2;
        // continue skips the extension path after the switch, so that path is reached only for
        // field numbers no case matched.
        continue;
      }
      case 2: {
        if(a == null) {
          global::PBMessage.PBGuildDupRank _PBGuildDupRank = new global::PBMessage.PBGuildDupRank();
          ProtoReader.NoteObject(_PBGuildDupRank, b);
          a = _PBGuildDupRank;
        }
        string str = b.ReadString();
        // The guard means an existing name on a merged instance is only replaced by a non-null
        // read value.
        if(str != null) a.name = str;
        continue;
      }
      case 3: {
        if(a == null) {
          global::PBMessage.PBGuildDupRank _PBGuildDupRank = new global::PBMessage.PBGuildDupRank();
          ProtoReader.NoteObject(_PBGuildDupRank, b);
          a = _PBGuildDupRank;
        }
        int num3 = b.ReadInt32();
        a.value = num3;
        continue;
      }
      case 4: {
        if(a == null) {
          global::PBMessage.PBGuildDupRank _PBGuildDupRank = new global::PBMessage.PBGuildDupRank();
          ProtoReader.NoteObject(_PBGuildDupRank, b);
          a = _PBGuildDupRank;
        }
        long num4 = b.ReadInt64();
        a.id = num4;
        continue;
      }
      }
      // An unknown field, for example number 9, lands here. The object is created first if needed,
      // so the field's raw data has somewhere to be stored, and AppendExtensionData then copies it
      // into a's extension store.
      if(a == null) {
        global::PBMessage.PBGuildDupRank _PBGuildDupRank = new global::PBMessage.PBGuildDupRank();
        ProtoReader.NoteObject(_PBGuildDupRank, b);
        a = _PBGuildDupRank;
      }
      b.AppendExtensionData(a);
    }
    // Empty input never enters the loop, so this step makes the result non-null: a fresh instance
    // holding whatever its constructor set.
    if(a == null) {
      global::PBMessage.PBGuildDupRank _PBGuildDupRank = new global::PBMessage.PBGuildDupRank();
      ProtoReader.NoteObject(_PBGuildDupRank, b);
      a = _PBGuildDupRank;
    }
    return a;
  }

  /// <summary>
  /// Uses the same layout rules as the rank record: role_id as Int64 in field 1, name in field 2
  /// only when non-null, and job, level, be_speed_times and guild_job always written, zeros
  /// included. For example, job 0 still produces 0x18 0x00.
  /// </summary>
  private static void Write(global::PBMessage.PBGuildEle a, ProtoWriter b) {
    // An exact type match is required. A derived instance throws here instead of being written
    // with only its base fields.
    if(a.GetType() != typeof (global::PBMessage.PBGuildEle)) ThrowUnexpectedSubtype(typeof (global::PBMessage.PBGuildEle), a.GetType());
    long num2 = a.role_id;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
    ProtoWriter.WriteInt64(num2, b);
    string str = a.name;
    if(str != null) {
      ProtoWriter.WriteFieldHeader(2, WireType.String, b);
      ProtoWriter.WriteString(str, b);
    }
    int num3 = a.job;
    ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
    ProtoWriter.WriteInt32(num3, b);
    int num4 = a.level;
    ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
    ProtoWriter.WriteInt32(num4, b);
    int num5 = a.be_speed_times;
    ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
    ProtoWriter.WriteInt32(num5, b);
    int num6 = a.guild_job;
    ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
    ProtoWriter.WriteInt32(num6, b);
    ProtoWriter.AppendExtensionData(a, b);
  }

  /// <summary>
  /// Field 1 is read with ReadInt64 to match the Int64 write, and fields 3 to 6 use ReadInt32 to
  /// match their WriteInt32 counterparts. A mismatch between the paired calls would misread the
  /// value.
  /// </summary>
  private static global::PBMessage.PBGuildEle Read(global::PBMessage.PBGuildEle a, ProtoReader b) {
    int num;
    while ((num = b.ReadFieldHeader()) > 0) {
      switch (num) {
      case 1: {
        if(a == null) {
          global::PBMessage.PBGuildEle _PBGuildEle = new global::PBMessage.PBGuildEle();
          ProtoReader.NoteObject(_PBGuildEle, b);
          a = _PBGuildEle;
        }
        long num2 = b.ReadInt64();
        a.role_id = num2;
        continue;
      }
      case 2: {
        if(a == null) {
          global::PBMessage.PBGuildEle _PBGuildEle = new global::PBMessage.PBGuildEle();
          ProtoReader.NoteObject(_PBGuildEle, b);
          a = _PBGuildEle;
        }
        string str = b.ReadString();
        // As in the other records, a null read result does not clear an existing name.
        if(str != null) a.name = str;
        continue;
      }
      case 3: {
        if(a == null) {
          global::PBMessage.PBGuildEle _PBGuildEle = new global::PBMessage.PBGuildEle();
          ProtoReader.NoteObject(_PBGuildEle, b);
          a = _PBGuildEle;
        }
        int num3 = b.ReadInt32();
        a.job = num3;
        continue;
      }
      case 4: {
        if(a == null) {
          global::PBMessage.PBGuildEle _PBGuildEle = new global::PBMessage.PBGuildEle();
          ProtoReader.NoteObject(_PBGuildEle, b);
          a = _PBGuildEle;
        }
        int num4 = b.ReadInt32();
        a.level = num4;
        continue;
      }
      case 5: {
        if(a == null) {
          global::PBMessage.PBGuildEle _PBGuildEle = new global::PBMessage.PBGuildEle();
          ProtoReader.NoteObject(_PBGuildEle, b);
          a = _PBGuildEle;
        }
        int num5 = b.ReadInt32();
        a.be_speed_times = num5;
        continue;
      }
      case 6: {
        if(a == null) {
          global::PBMessage.PBGuildEle _PBGuildEle = new global::PBMessage.PBGuildEle();
          ProtoReader.NoteObject(_PBGuildEle, b);
          a = _PBGuildEle;
        }
        int num6 = b.ReadInt32();
        a.guild_job = num6;
        continue;
      }
      }
      // This is reached only through an unmatched number, for example 7 here, since every known
      // case ends in continue.
      if(a == null) {
        global::PBMessage.PBGuildEle _PBGuildEle = new global::PBMessage.PBGuildEle();
        ProtoReader.NoteObject(_PBGuildEle, b);
        a = _PBGuildEle;
      }
      b.AppendExtensionData(a);
    }
    // With no fields read, this still returns a usable, registered instance instead of null.
    if(a == null) {
      global::PBMessage.PBGuildEle _PBGuildEle = new global::PBMessage.PBGuildEle();
      ProtoReader.NoteObject(_PBGuildEle, b);
      a = _PBGuildEle;
    }
    return a;
  }

  /// <summary>
  /// Fields 1 to 5 are always written. add_exp and old_level are written only when non-zero, so a
  /// zero value in either costs no bytes on the wire.
  /// </summary>
  private static void Write(global::PBMessage.PBGuildEleInfo a, ProtoWriter b) {
    if(a.GetType() != typeof (global::PBMessage.PBGuildEleInfo)) ThrowUnexpectedSubtype(typeof (global::PBMessage.PBGuildEleInfo), a.GetType());
    int num2 = a.loc;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
    ProtoWriter.WriteInt32(num2, b);
    int num3 = a.id;
    ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
    ProtoWriter.WriteInt32(num3, b);
    int num4 = a.level;
    ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
    ProtoWriter.WriteInt32(num4, b);
    int num5 = a.star;
    ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
    ProtoWriter.WriteInt32(num5, b);
    int num6 = a.exp;
    ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
    ProtoWriter.WriteInt32(num6, b);
    int num7 = a.add_exp;
    // Zero is skipped: add_exp 0 writes nothing, while add_exp 5 writes 0x30 0x05. A Read merging
    // into an existing object then keeps that object's previous add_exp instead of resetting it to
    // 0, because the field is absent.
    if(num7 != 0) {
      ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
      ProtoWriter.WriteInt32(num7, b);
    }
    int num8 = a.old_level;
    // old_level in field 7 follows the same zero rule and has header byte 0x38 when present.
    if(num8 != 0) {
      ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
      ProtoWriter.WriteInt32(num8, b);
    }
    ProtoWriter.AppendExtensionData(a, b);
  }

  /// <summary>
  /// There is a case for all seven numbers, including the two that Write may omit, so they are
  /// assigned whenever present. When they are absent, a new instance keeps the values its
  /// constructor set.
  /// </summary>
  private static global::PBMessage.PBGuildEleInfo Read(global::PBMessage.PBGuildEleInfo a, ProtoReader b) {
    int num;
    while ((num = b.ReadFieldHeader()) > 0) {
      switch (num) {
      case 1: {
        if(a == null) {
          global::PBMessage.PBGuildEleInfo _PBGuildEleInfo = new global::PBMessage.PBGuildEleInfo();
          ProtoReader.NoteObject(_PBGuildEleInfo, b);
          a = _PBGuildEleInfo;
        }
        int num2 = b.ReadInt32();
        a.loc = num2;
        continue;
      }
      case 2: {
        if(a == null) {
          global::PBMessage.PBGuildEleInfo _PBGuildEleInfo = new global::PBMessage.PBGuildEleInfo();
          ProtoReader.NoteObject(_PBGuildEleInfo, b);
          a = _PBGuildEleInfo;
        }
        int num3 = b.ReadInt32();
        a.id = num3;
        continue;
      }
      case 3: {
        if(a == null) {
          global::PBMessage.PBGuildEleInfo _PBGuildEleInfo = new global::PBMessage.PBGuildEleInfo();
          ProtoReader.NoteObject(_PBGuildEleInfo, b);
          a = _PBGuildEleInfo;
        }
        int num4 = b.ReadInt32();
        a.level = num4;
        continue;
      }
      case 4: {
        if(a == null) {
          global::PBMessage.PBGuildEleInfo _PBGuildEleInfo = new global::PBMessage.PBGuildEleInfo();
          ProtoReader.NoteObject(_PBGuildEleInfo, b);
          a = _PBGuildEleInfo;
        }
        int num5 = b.ReadInt32();
        a.star = num5;
        continue;
      }
      case 5: {
        if(a == null) {
          global::PBMessage.PBGuildEleInfo _PBGuildEleInfo = new global::PBMessage.PBGuildEleInfo();
          ProtoReader.NoteObject(_PBGuildEleInfo, b);
          a = _PBGuildEleInfo;
        }
        int num6 = b.ReadInt32();
        a.exp = num6;
        continue;
      }
      case 6: {
        if(a == null) {
          global::PBMessage.PBGuildEleInfo _PBGuildEleInfo = new global::PBMessage.PBGuildEleInfo();
          ProtoReader.NoteObject(_PBGuildEleInfo, b);
          a = _PBGuildEleInfo;
        }
        int num7 = b.ReadInt32();
        // Any value is accepted here, zero included, even though Write never emits zero for this
        // field.
        a.add_exp = num7;
        continue;
      }
      case 7: {
        if(a == null) {
          global::PBMessage.PBGuildEleInfo _PBGuildEleInfo = new global::PBMessage.PBGuildEleInfo();
          ProtoReader.NoteObject(_PBGuildEleInfo, b);
          a = _PBGuildEleInfo;
        }
        int num8 = b.ReadInt32();
        a.old_level = num8;
        continue;
      }
      }
      // Only numbers above 7 or unrecognised ones reach this path.
      if(a == null) {
        global::PBMessage.PBGuildEleInfo _PBGuildEleInfo = new global::PBMessage.PBGuildEleInfo();
        ProtoReader.NoteObject(_PBGuildEleInfo, b);
        a = _PBGuildEleInfo;
      }
      b.AppendExtensionData(a);
    }
    if(a == null) {
      global::PBMessage.PBGuildEleInfo _PBGuildEleInfo = new global::PBMessage.PBGuildEleInfo();
      ProtoReader.NoteObject(_PBGuildEleInfo, b);
      a = _PBGuildEleInfo;
    }
    return a;
  }

  /// <summary>
  /// Mixes fields that are always written (role_id, job, level, ele_id) with fields omitted when
  /// zero (guild_job, num, time) or null (name). Field numbers are still emitted in ascending order
  /// from 1 to 8.
  /// </summary>
  private static void Write(global::PBMessage.PBGuildHopeInfo a, ProtoWriter b) {
    if(a.GetType() != typeof (global::PBMessage.PBGuildHopeInfo)) ThrowUnexpectedSubtype(typeof (global::PBMessage.PBGuildHopeInfo), a.GetType());
    long num2 = a.role_id;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
    ProtoWriter.WriteInt64(num2, b);
    int num3 = a.guild_job;
    // guild_job 0 is skipped here, unlike in the member and element records, where a field of the
    // same name is always written.
    if(num3 != 0) {
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
      ProtoWriter.WriteInt32(num3, b);
    }
    int num4 = a.job;
    ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
    ProtoWriter.WriteInt32(num4, b);
    int num5 = a.level;
    ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
    ProtoWriter.WriteInt32(num5, b);
    string str = a.name;
    if(str != null) {
      ProtoWriter.WriteFieldHeader(5, WireType.String, b);
      ProtoWriter.WriteString(str, b);
    }
    // num and time below both use the skip-on-zero rule. A hope record with num 0 and time 0
    // therefore carries only fields 1, 3, 4, 5 and 8.
    int num6 = a.num;
    if(num6 != 0) {
      ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
      ProtoWriter.WriteInt32(num6, b);
    }
    int num7 = a.time;
    if(num7 != 0) {
      ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
      ProtoWriter.WriteInt32(num7, b);
    }
    int num8 = a.ele_id;
    // ele_id is always written, even after the optional fields before it were skipped. Field 8
    // gives header byte 0x40.
    ProtoWriter.WriteFieldHeader(8, WireType.Variant, b);
    ProtoWriter.WriteInt32(num8, b);
    ProtoWriter.AppendExtensionData(a, b);
  }

  /// <summary>
  /// Fields 2, 6 and 7 are accepted whether or not the writer included them. Input in which Write
  /// skipped them leaves those members of a merged instance untouched.
  /// </summary>
  private static global::PBMessage.PBGuildHopeInfo Read(global::PBMessage.PBGuildHopeInfo a, ProtoReader b) {
    int num;
    while ((num = b.ReadFieldHeader()) > 0) {
      switch (num) {
      case 1: {
        if(a == null) {
          global::PBMessage.PBGuildHopeInfo _PBGuildHopeInfo = new global::PBMessage.PBGuildHopeInfo();
          ProtoReader.NoteObject(_PBGuildHopeInfo, b);
          a = _PBGuildHopeInfo;
        }
        // role_id is read with ReadInt64 to match the WriteInt64 in the Write above.
        long num2 = b.ReadInt64();
        a.role_id = num2;
        continue;
      }
      case 2: {
        if(a == null) {
          global::PBMessage.PBGuildHopeInfo _PBGuildHopeInfo = new global::PBMessage.PBGuildHopeInfo();
          ProtoReader.NoteObject(_PBGuildHopeInfo, b);
          a = _PBGuildHopeInfo;
        }
        int num3 = b.ReadInt32();
        a.guild_job = num3;
        continue;
      }
      case 3: {
        if(a == null) {
          global::PBMessage.PBGuildHopeInfo _PBGuildHopeInfo = new global::PBMessage.PBGuildHopeInfo();
          ProtoReader.NoteObject(_PBGuildHopeInfo, b);
          a = _PBGuildHopeInfo;
        }
        int num4 = b.ReadInt32();
        a.job = num4;
        continue;
      }
      case 4: {
        if(a == null) {
          global::PBMessage.PBGuildHopeInfo _PBGuildHopeInfo = new global::PBMessage.PBGuildHopeInfo();
          ProtoReader.NoteObject(_PBGuildHopeInfo, b);
          a = _PBGuildHopeInfo;
        }
        int num5 = b.ReadInt32();
        a.level = num5;
        continue;
      }
      case 5: {
        if(a == null) {
          global::PBMessage.PBGuildHopeInfo _PBGuildHopeInfo = new global::PBMessage.PBGuildHopeInfo();
          ProtoReader.NoteObject(_PBGuildHopeInfo, b);
          a = _PBGuildHopeInfo;
        }
        string str = b.ReadString();
        if(str != null) a.name = str;
        continue;
      }
      case 6: {
        if(a == null) {
          global::PBMessage.PBGuildHopeInfo _PBGuildHopeInfo = new global::PBMessage.PBGuildHopeInfo();
          ProtoReader.NoteObject(_PBGuildHopeInfo, b);
          a = _PBGuildHopeInfo;
        }
        int num6 = b.ReadInt32();
        a.num = num6;
        continue;
      }
      case 7: {
        if(a == null) {
          global::PBMessage.PBGuildHopeInfo _PBGuildHopeInfo = new global::PBMessage.PBGuildHopeInfo();
          ProtoReader.NoteObject(_PBGuildHopeInfo, b);
          a = _PBGuildHopeInfo;
        }
        int num7 = b.ReadInt32();
        a.time = num7;
        continue;
      }
      case 8: {
        if(a == null) {
          global::PBMessage.PBGuildHopeInfo _PBGuildHopeInfo = new global::PBMessage.PBGuildHopeInfo();
          ProtoReader.NoteObject(_PBGuildHopeInfo, b);
          a = _PBGuildHopeInfo;
        }
        int num8 = b.ReadInt32();
        a.ele_id = num8;
        continue;
      }
      }
      // Unmatched numbers are kept as extension data here, so the matching Write emits them again
      // after field 8.
      if(a == null) {
        global::PBMessage.PBGuildHopeInfo _PBGuildHopeInfo = new global::PBMessage.PBGuildHopeInfo();
        ProtoReader.NoteObject(_PBGuildHopeInfo, b);
        a = _PBGuildHopeInfo;
      }
      b.AppendExtensionData(a);
    }
    if(a == null) {
      global::PBMessage.PBGuildHopeInfo _PBGuildHopeInfo = new global::PBMessage.PBGuildHopeInfo();
      ProtoReader.NoteObject(_PBGuildHopeInfo, b);
      a = _PBGuildHopeInfo;
    }
    return a;
  }

  /// <summary>
  /// type and time are always written. values is a repeated string field in which each element gets
  /// its own header.
  /// </summary>
  private static void Write(global::PBMessage.PBGuildLog a, ProtoWriter b) {
    if(a.GetType() != typeof (global::PBMessage.PBGuildLog)) ThrowUnexpectedSubtype(typeof (global::PBMessage.PBGuildLog), a.GetType());
    int num2 = a.type;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
    ProtoWriter.WriteInt32(num2, b);
    List<string> list = a.values;
    // A null list and an empty list both produce no field-2 entries, so a reader cannot tell them
    // apart. Three strings produce three separate 0x12 headers, each followed by its length and
    // bytes, in list order.
    if(list != null) {
      foreach (string item in list) {
        ProtoWriter.WriteFieldHeader(2, WireType.String, b);
        ProtoWriter.WriteString(item, b);
      }
    }
    // time is written after all of the list entries, which keeps the field numbers ascending.
    int num3 = a.time;
    ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
    ProtoWriter.WriteInt32(num3, b);
    ProtoWriter.AppendExtensionData(a, b);
  }

  /// <summary>
  /// Field 2 may appear many times. Each run of adjacent field-2 entries is consumed in one pass of
  /// the inner loop below.
  /// </summary>
  private static global::PBMessage.PBGuildLog Read(global::PBMessage.PBGuildLog a, ProtoReader b) {
    int num;
    while ((num = b.ReadFieldHeader()) > 0) {
      switch (num) {
      case 1: {
        if(a == null) {
          global::PBMessage.PBGuildLog _PBGuildLog = new global::PBMessage.PBGuildLog();
          ProtoReader.NoteObject(_PBGuildLog, b);
          a = _PBGuildLog;
        }
        int num2 = b.ReadInt32();
        a.type = num2;
        continue;
      }
      case 2: {
        if(a == null) {
          global::PBMessage.PBGuildLog _PBGuildLog = new global::PBMessage.PBGuildLog();
          ProtoReader.NoteObject(_PBGuildLog, b);
          a = _PBGuildLog;
        }
        // Starts from the list already held in values, so reading into an existing instance with a
        // list adds to its entries rather than replacing them.
        List<string> list = a.values;
        if(list == null) {
          list = new List<string>();
        }
        // Saves the current field number so the loop can keep consuming adjacent entries of the
        // same field. TryReadFieldHeader succeeds only when the next header carries that number,
        // and otherwise leaves the reader on that header for the outer loop.
        int num3 = b.FieldNumber;
        // Field-2 entries separated by another field are still gathered, because the outer switch
        // comes back to this case on the next field-2 header.
        do list.Add(b.ReadString());
        while (b.TryReadFieldHeader(num3));
        continue;
      }
      case 3: {
        if(a == null) {
          global::PBMessage.PBGuildLog _PBGuildLog = new global::PBMessage.PBGuildLog();
          ProtoReader.NoteObject(_PBGuildLog, b);
          a = _PBGuildLog;
        }
        int num4 = b.ReadInt32();
        a.time = num4;
        continue;
      }
      }
      // Any field number other than 1, 2 or 3 is kept as extension data.
      if(a == null) {
        global::PBMessage.PBGuildLog _PBGuildLog = new global::PBMessage.PBGuildLog();
        ProtoReader.NoteObject(_PBGuildLog, b);
        a = _PBGuildLog;
      }
      b.AppendExtensionData(a);
    }
    if(a == null) {
      global::PBMessage.PBGuildLog _PBGuildLog = new global::PBMessage.PBGuildLog();
      ProtoReader.NoteObject(_PBGuildLog, b);
      a = _PBGuildLog;
    }
    return a;
  }

  /// <summary>
  /// Every field except name is written unconditionally, so a zero donate or vip is still sent as a
  /// two-byte pair. For example, donate 0 gives 0x40 0x00.
  /// </summary>
  private static void Write(global::PBMessage.PBGuildMemeberInfo a, ProtoWriter b) {
    if(a.GetType() != typeof (global::PBMessage.PBGuildMemeberInfo)) ThrowUnexpectedSubtype(typeof (global::PBMessage.PBGuildMemeberInfo), a.GetType());
    long num2 = a.role_id;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
    ProtoWriter.WriteInt64(num2, b);
    int num3 = a.job;
    ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
    ProtoWriter.WriteInt32(num3, b);
    int num4 = a.lv;
    ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
    ProtoWriter.WriteInt32(num4, b);
    int num5 = a.vip;
    ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
    ProtoWriter.WriteInt32(num5, b);
    string str = a.name;
    if(str != null) {
      ProtoWriter.WriteFieldHeader(5, WireType.String, b);
      ProtoWriter.WriteString(str, b);
    }
    int num6 = a.time;
    ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
    ProtoWriter.WriteInt32(num6, b);
    int num7 = a.guild_job;
    ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
    ProtoWriter.WriteInt32(num7, b);
    // donate in field 8 is the last known field, so extension data follows it directly.
    int num8 = a.donate;
    ProtoWriter.WriteFieldHeader(8, WireType.Variant, b);
    ProtoWriter.WriteInt32(num8, b);
    ProtoWriter.AppendExtensionData(a, b);
  }

  /// <summary>
  /// Reads eight known fields with the same lazy creation and merge behaviour as the other records.
  /// role_id uses ReadInt64, and the rest use ReadInt32 or ReadString to match the Write.
  /// </summary>
  private static global::PBMessage.PBGuildMemeberInfo Read(global::PBMessage.PBGuildMemeberInfo a, ProtoReader b) {
    int num;
    while ((num = b.ReadFieldHeader()) > 0) {
      switch (num) {
      case 1: {
        if(a == null) {
          global::PBMessage.PBGuildMemeberInfo _PBGuildMemeberInfo = new global::PBMessage.PBGuildMemeberInfo();
          ProtoReader.NoteObject(_PBGuildMemeberInfo, b);
          a = _PBGuildMemeberInfo;
        }
        long num2 = b.ReadInt64();
        a.role_id = num2;
        continue;
      }
      case 2: {
        if(a == null) {
          global::PBMessage.PBGuildMemeberInfo _PBGuildMemeberInfo = new global::PBMessage.PBGuildMemeberInfo();
          ProtoReader.NoteObject(_PBGuildMemeberInfo, b);
          a = _PBGuildMemeberInfo;
        }
        int num3 = b.ReadInt32();
        a.job = num3;
        continue;
      }
      case 3: {
        if(a == null) {
          global::PBMessage.PBGuildMemeberInfo _PBGuildMemeberInfo = new global::PBMessage.PBGuildMemeberInfo();
          ProtoReader.NoteObject(_PBGuildMemeberInfo, b);
          a = _PBGuildMemeberInfo;
        }
        int num4 = b.ReadInt32();
        a.lv = num4;
        continue;
      }
      case 4: {
        if(a == null) {
          global::PBMessage.PBGuildMemeberInfo _PBGuildMemeberInfo = new global::PBMessage.PBGuildMemeberInfo();
          ProtoReader.NoteObject(_PBGuildMemeberInfo, b);
          a = _PBGuildMemeberInfo;
        }
        int num5 = b.ReadInt32();
        a.vip = num5;
        continue;
      }
      case 5: {
        if(a == null) {
          global::PBMessage.PBGuildMemeberInfo _PBGuildMemeberInfo = new global::PBMessage.PBGuildMemeberInfo();
          ProtoReader.NoteObject(_PBGuildMemeberInfo, b);
          a = _PBGuildMemeberInfo;
        }
        string str = b.ReadString();
        // A null result leaves the existing name in place.
        if(str != null) a.name = str;
        continue;
      }
      case 6: {
        if(a == null) {
          global::PBMessage.PBGuildMemeberInfo _PBGuildMemeberInfo = new global::PBMessage.PBGuildMemeberInfo();
          ProtoReader.NoteObject(_PBGuildMemeberInfo, b);
          a = _PBGuildMemeberInfo;
        }
        int num6 = b.ReadInt32();
        a.time = num6;
        continue;
      }
      case 7: {
        if(a == null) {
          global::PBMessage.PBGuildMemeberInfo _PBGuildMemeberInfo = new global::PBMessage.PBGuildMemeberInfo();
          ProtoReader.NoteObject(_PBGuildMemeberInfo, b);
          a = _PBGuildMemeberInfo;
        }
        int num7 = b.ReadInt32();
        a.guild_job = num7;
        continue;
      }
      case 8: {
        if(a == null) {
          global::PBMessage.PBGuildMemeberInfo _PBGuildMemeberInfo = new global::PBMessage.PBGuildMemeberInfo();
          ProtoReader.NoteObject(_PBGuildMemeberInfo, b);
          a = _PBGuildMemeberInfo;
        }
        int num8 = b.ReadInt32();
        a.donate = num8;
        continue;
      }
      }
      // Numbers above 8, or any unrecognised number, are stored as extension data.
      if(a == null) {
        global::PBMessage.PBGuildMemeberInfo _PBGuildMemeberInfo = new global::PBMessage.PBGuildMemeberInfo();
        ProtoReader.NoteObject(_PBGuildMemeberInfo, b);
        a = _PBGuildMemeberInfo;
      }
      b.AppendExtensionData(a);
    }
    // Input with no fields yields a new instance instead of null.
    if(a == null) {
      global::PBMessage.PBGuildMemeberInfo _PBGuildMemeberInfo = new global::PBMessage.PBGuildMemeberInfo();
      ProtoReader.NoteObject(_PBGuildMemeberInfo, b);
      a = _PBGuildMemeberInfo;
    }
    return a;
  }

  /// <summary>
  /// Follows the same layout as the member record up to field 5, then writes value in field 6 and
  /// rank in field 7. Every numeric field is written even when zero, and name only when non-null.
  /// </summary>
  private static void Write(global::PBMessage.PBGuildRankInfo a, ProtoWriter b) {
    // A subclass instance throws here rather than being written with only these seven fields.
    if(a.GetType() != typeof (global::PBMessage.PBGuildRankInfo)) ThrowUnexpectedSubtype(typeof (global::PBMessage.PBGuildRankInfo), a.GetType());
    long num2 = a.role_id;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
    ProtoWriter.WriteInt64(num2, b);
    int num3 = a.job;
    ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
    ProtoWriter.WriteInt32(num3, b);
    int num4 = a.lv;
    ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
    ProtoWriter.WriteInt32(num4, b);
    int num5 = a.vip;
    ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
    ProtoWriter.WriteInt32(num5, b);
    string str = a.name;
    if(str != null) {
      ProtoWriter.WriteFieldHeader(5, WireType.String, b);
      ProtoWriter.WriteString(str, b);
    }
    // value and rank are written as varint Int32, so a negative value takes ten bytes after its
    // header, as with the other signed fields.
    int num6 = a.value;
    ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
    ProtoWriter.WriteInt32(num6, b);
    int num7 = a.rank;
    ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
    ProtoWriter.WriteInt32(num7, b);
    // Any extension data the instance holds is appended after field 7.
    ProtoWriter.AppendExtensionData(a, b);
  }
}
