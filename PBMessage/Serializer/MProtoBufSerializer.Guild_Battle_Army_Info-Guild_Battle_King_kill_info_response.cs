/*
 * Converts a set of guild-battle protobuf messages to and from the protobuf wire format, with one
 * hand-written Read and Write overload per message type, driven by protobuf-net's ProtoReader and
 * ProtoWriter. Each Write first checks that the object's runtime type is exactly the expected one.
 * It then emits fields in ascending field-number order, wraps nested messages in
 * StartSubItem/EndSubItem so they carry a length prefix, and finally appends any stored extension
 * data. Each Read loops over field headers until the reader reports the end of the current message
 * or sub-item. It creates the target object lazily, registers it with NoteObject, dispatches on
 * the field number, and keeps unknown fields as extension data. Repeated fields are read as runs
 * of same-numbered entries, and each element is decoded by the matching Read overload, which is
 * passed a null instance.
 */
using System;

using ProtoBuf;
using ProtoBuf.Meta;

using pb = global::ProtoBuf;
using pbm = global::ProtoBuf.Meta;
using scg = global::System.Collections.Generic;



public sealed partial class MProtoBufSerializer : TypeModel {
    #region Read/Write Implementations
    private static PBMessage.Guild_Battle_Army_Info Read(PBMessage.Guild_Battle_Army_Info instance, ProtoReader source) {
        int fieldNumber;
        // ReadFieldHeader returns 0 at the end of the input or at the end of the sub-item opened
        // by the caller's StartSubItem, so a nested read stops at its own length boundary and does
        // not run into the parent's fields.
        while((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch(fieldNumber) {
                case 1:
                    {
                        // The object is created only when the first field arrives, so a
                        // caller-supplied instance is reused as is. The same guard is repeated in
                        // every case because any field, including an unknown one, may come first.
                        if(instance == null)
                        {
                            instance = new PBMessage.Guild_Battle_Army_Info();
                            // The new object is registered with the reader before any of its
                            // fields are filled, so the reader knows about it while the rest of
                            // this message is still being decoded.
                            ProtoReader.NoteObject(instance, source);
                        }
                        long role_id;
                        // The value is read as a base-128 varint, so for example the bytes 0xAC
                        // 0x02 give 300 (0x2C plus 2 times 128).
                        role_id = source.ReadInt64();
                        instance.role_id = role_id;
                    }
                    continue;
                
                case 2:
                    {
                        if(instance == null)
                        {
                            instance = new PBMessage.Guild_Battle_Army_Info();
                            ProtoReader.NoteObject(instance, source);
                        }
                        string name;
                        name = source.ReadString();
                        // A null result leaves any name already on the instance untouched instead
                        // of clearing it.
                        if(name != null) instance.name = name;
                    }
                    continue;
                
                case 3:
                    {
                        if(instance == null)
                        {
                            instance = new PBMessage.Guild_Battle_Army_Info();
                            ProtoReader.NoteObject(instance, source);
                        }
                        int lv;
                        // Fields 3 to 6 follow the same pattern as field 1, but use 32-bit reads.
                        // A duplicated field number simply overwrites the earlier value, so the
                        // last occurrence wins.
                        lv = source.ReadInt32();
                        instance.lv = lv;
                    }
                    continue;
                
                case 4:
                    {
                        if(instance == null)
                        {
                            instance = new PBMessage.Guild_Battle_Army_Info();
                            ProtoReader.NoteObject(instance, source);
                        }
                        int battle;
                        battle = source.ReadInt32();
                        instance.battle = battle;
                    }
                    continue;
                
                case 5:
                    {
                        if(instance == null)
                        {
                            instance = new PBMessage.Guild_Battle_Army_Info();
                            ProtoReader.NoteObject(instance, source);
                        }
                        int job;
                        job = source.ReadInt32();
                        instance.job = job;
                    }
                    continue;
                
                case 6:
                    {
                        if(instance == null)
                        {
                            instance = new PBMessage.Guild_Battle_Army_Info();
                            ProtoReader.NoteObject(instance, source);
                        }
                        int status;
                        status = source.ReadInt32();
                        instance.status = status;
                    }
                    continue;
                // An unknown field number, for example a field 7 added by a newer sender, is not
                // dropped. AppendExtensionData stores its raw bytes on the instance so a later
                // ProtoWriter.AppendExtensionData can emit them again.
                default:
                    {
                        if(instance == null)
                        {
                            instance = new PBMessage.Guild_Battle_Army_Info();
                            ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                    }
                continue;
            }
        }
        // If the message has no fields at all (a zero-length sub-item), the loop body never runs,
        // and this still returns a new default object instead of null.
        if(instance == null)
        {
            instance = new PBMessage.Guild_Battle_Army_Info();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Encodes the army response as one repeated field 1, with each element written as a
    /// length-delimited nested message.
    /// </summary>
    private static void Write(PBMessage.Guild_Battle_Army_response instance, ProtoWriter dest) {
        // The cast to object compares type identity, so a subclass instance makes
        // ThrowUnexpectedSubtype throw instead of being written with only the base fields.
        if((object)instance.GetType() != typeof(PBMessage.Guild_Battle_Army_response)) TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Guild_Battle_Army_response), instance.GetType());
        // A null list writes nothing for field 1. An empty list gives the same bytes, so a reader
        // cannot tell the two apart.
        if(instance.armys != null)
        {
            global::System.Collections.Generic.List<PBMessage.Guild_Battle_Army_Info> armys = instance.armys;
            {
            		foreach(PBMessage.Guild_Battle_Army_Info item in armys) {
            		    // Every element gets its own header, so the list is not packed. For field
            		    // 1 with wire type String (2), the header byte is (1 << 3) | 2 = 0x0A.
            		    ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            			// StartSubItem reserves space for the length prefix, and EndSubItem fills
            			// in the byte count written by the nested Write. These two calls must wrap
            			// the element exactly once each, or the reader's sub-item bounds go wrong.
            			SubItemToken subtoken = ProtoWriter.StartSubItem(item, dest);
            			// Overload resolution on the element's static type picks the Write
            			// overload for Guild_Battle_Army_Info.
            			Write(item, dest);
            			ProtoWriter.EndSubItem(subtoken, dest);
            		}
            	
            }
        }
        // Extension data is emitted after all known fields, so unknown fields read earlier
        // reappear at the end of the message instead of in their original position.
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Decodes the army response, where field 1 is a repeated nested army entry and any other field
    /// goes to extension data.
    /// </summary>
    private static PBMessage.Guild_Battle_Army_response Read(PBMessage.Guild_Battle_Army_response instance, ProtoReader source) {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch(fieldNumber) {
                case 1:
                    {
                        if(instance == null)
                        {
                            instance = new PBMessage.Guild_Battle_Army_response();
                            ProtoReader.NoteObject(instance, source);
                        }
                        // The existing list on the instance is used if present, otherwise a fresh
                        // list is built to collect the elements of this run.
                        System.Collections.Generic.List<PBMessage.Guild_Battle_Army_Info> armys = instance.armys;
		                        if(armys == null) armys = new System.Collections.Generic.List<PBMessage.Guild_Battle_Army_Info>();
		                // The field number of the header just read is kept so that
		                // TryReadFieldHeader continues only while the following entries share it.
		                int fNum = source.FieldNumber;
		                // The outer loop has already consumed the first header, so a do-while is
		                // needed to read that entry before checking for more. For input fields 1,
		                // 1, 5, this reads two elements, TryReadFieldHeader(1) sees 5 and leaves
		                // it unconsumed, and the outer loop then handles 5 through the default
		                // case.
		                do {
		                    System.Collections.Generic.List<PBMessage.Guild_Battle_Army_Info> _0 = armys;
		                    {
		                    	// The token confines the nested Read to this element's
		                    	// length-delimited bytes, and EndSubItem checks that all of those
		                    	// bytes were consumed before the next header is read.
		                    	SubItemToken token_armys = ProtoReader.StartSubItem(source);
		                    	// Passing null makes the element reader build a new object for
		                    	// every entry, so the elements never share an instance.
		                    	PBMessage.Guild_Battle_Army_Info args = Read((PBMessage.Guild_Battle_Army_Info)null, source);
		                    	ProtoReader.EndSubItem(token_armys, source);
		                    	_0.Add(args);
		                    }
		                } while(source.TryReadFieldHeader(fNum));
                    }
                    // The outer loop resumes at whatever header TryReadFieldHeader did not
                    // consume, so later fields and later runs of field 1 are still handled.
                    continue;
                default:
                    {
                        if(instance == null)
                        {
                            instance = new PBMessage.Guild_Battle_Army_response();
                            ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                    }
                continue;
            }
        }
        if(instance == null)
        {
            instance = new PBMessage.Guild_Battle_Army_response();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Encodes the fight-info response as a repeated field 1 of camp entries, using the same rules
    /// as the army response: null writes nothing, each element gets its own 0x0A header and a
    /// length prefix.
    /// </summary>
    private static void Write(PBMessage.Guild_Battle_Fight_Info_response instance, ProtoWriter dest) {
        if((object)instance.GetType() != typeof(PBMessage.Guild_Battle_Fight_Info_response)) TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Guild_Battle_Fight_Info_response), instance.GetType());
        if(instance.info != null)
        {
            global::System.Collections.Generic.List<PBMessage.PBGuildBattleCampInfo> info = instance.info;
            {
            		foreach(PBMessage.PBGuildBattleCampInfo item in info) {
            		    ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            			SubItemToken subtoken = ProtoWriter.StartSubItem(item, dest);
            			// The overload for PBGuildBattleCampInfo is chosen from the element's
            			// static type.
            			Write(item, dest);
            			ProtoWriter.EndSubItem(subtoken, dest);
            		}
            	
            }
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Decodes the fight-info response. Runs of field 1 are read in one do-while, each entry as a
    /// fresh camp object, and other field numbers go to extension data.
    /// </summary>
    private static PBMessage.Guild_Battle_Fight_Info_response Read(PBMessage.Guild_Battle_Fight_Info_response instance, ProtoReader source) {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch(fieldNumber) {
                case 1:
                    {
                        if(instance == null)
                        {
                            instance = new PBMessage.Guild_Battle_Fight_Info_response();
                            ProtoReader.NoteObject(instance, source);
                        }
                        System.Collections.Generic.List<PBMessage.PBGuildBattleCampInfo> info = instance.info;
		                        if(info == null) info = new System.Collections.Generic.List<PBMessage.PBGuildBattleCampInfo>();
		                // The remembered number stops the run as soon as a header with a different
		                // field number appears.
		                int fNum = source.FieldNumber;
		                do {
		                    System.Collections.Generic.List<PBMessage.PBGuildBattleCampInfo> _0 = info;
		                    {
		                    	SubItemToken token_info = ProtoReader.StartSubItem(source);
		                    	// The null instance makes the camp reader allocate one object per
		                    	// entry.
		                    	PBMessage.PBGuildBattleCampInfo args = Read((PBMessage.PBGuildBattleCampInfo)null, source);
		                    	ProtoReader.EndSubItem(token_info, source);
		                    	_0.Add(args);
		                    }
		                } while(source.TryReadFieldHeader(fNum));
                    }
                    continue;
                default:
                    {
                        if(instance == null)
                        {
                            instance = new PBMessage.Guild_Battle_Fight_Info_response();
                            ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                    }
                continue;
            }
        }
        if(instance == null)
        {
            instance = new PBMessage.Guild_Battle_Fight_Info_response();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Encodes the handle-army request as two varints. Both are written even when they are zero, so
    /// role_id 0 and type 0 give the four bytes 08 00 10 00 rather than an empty message.
    /// </summary>
    private static void Write(PBMessage.Guild_Battle_Handle_Army_request instance, ProtoWriter dest) {
        if((object)instance.GetType() != typeof(PBMessage.Guild_Battle_Handle_Army_request)) TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Guild_Battle_Handle_Army_request), instance.GetType());
        long role_id = instance.role_id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        // WriteInt64 emits role_id as a varint, so small ids take fewer bytes. For example, 1
        // takes one byte and 300 takes two.
        ProtoWriter.WriteInt64(role_id, dest);
        int type = instance.type;
        // Field 2 with wire type Variant (0) has the header byte (2 << 3) | 0 = 0x10.
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(type, dest);
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Decodes the handle-army request. Field 1 goes into role_id as 64 bits, field 2 into type as
    /// 32 bits, and anything else into extension data.
    /// </summary>
    private static PBMessage.Guild_Battle_Handle_Army_request Read(PBMessage.Guild_Battle_Handle_Army_request instance, ProtoReader source) {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch(fieldNumber) {
                case 1:
                    {
                        if(instance == null)
                        {
                            instance = new PBMessage.Guild_Battle_Handle_Army_request();
                            ProtoReader.NoteObject(instance, source);
                        }
                        long role_id;
                        role_id = source.ReadInt64();
                        instance.role_id = role_id;
                    }
                    continue;
                
                case 2:
                    {
                        if(instance == null)
                        {
                            instance = new PBMessage.Guild_Battle_Handle_Army_request();
                            ProtoReader.NoteObject(instance, source);
                        }
                        int type;
                        type = source.ReadInt32();
                        instance.type = type;
                    }
                    continue;
                default:
                    {
                        if(instance == null)
                        {
                            instance = new PBMessage.Guild_Battle_Handle_Army_request();
                            ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                    }
                continue;
            }
        }
        // Empty input still returns a default request, with role_id 0 and type 0.
        if(instance == null)
        {
            instance = new PBMessage.Guild_Battle_Handle_Army_request();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Encodes the index-info response in field order: status, battle_status, the repeated guild
    /// list, then reward. Because of this order, reward follows all list entries on the wire.
    /// </summary>
    private static void Write(PBMessage.Guild_Battle_Index_Info_response instance, ProtoWriter dest) {
        if((object)instance.GetType() != typeof(PBMessage.Guild_Battle_Index_Info_response)) TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Guild_Battle_Index_Info_response), instance.GetType());
        int status = instance.status;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        // Scalar fields are written even at their default of 0, so every encoded message carries
        // fields 1, 2 and 4.
        ProtoWriter.WriteInt32(status, dest);
        int battle_status = instance.battle_status;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(battle_status, dest);
        // A null guild list only skips field 3; fields 1, 2 and 4 are still written around it.
        if(instance.guild_list != null)
        {
            global::System.Collections.Generic.List<PBMessage.Guild_Battle> guild_list = instance.guild_list;
            {
            		foreach(PBMessage.Guild_Battle item in guild_list) {
            		    // Field 3 with wire type String has the header byte (3 << 3) | 2 = 0x1A,
            		    // repeated once per guild entry.
            		    ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            			SubItemToken subtoken = ProtoWriter.StartSubItem(item, dest);
            			Write(item, dest);
            			ProtoWriter.EndSubItem(subtoken, dest);
            		}
            	
            }
        }
        // Reward is read from the instance after the list has been written, so it goes out as
        // field 4, last among the known fields.
        int reward = instance.reward;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        ProtoWriter.WriteInt32(reward, dest);
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Decodes the index-info response. The switch does not depend on arrival order, so a reward
    /// that arrives before the list, or a list split into several runs around other fields, is
    /// still handled.
    /// </summary>
    private static PBMessage.Guild_Battle_Index_Info_response Read(PBMessage.Guild_Battle_Index_Info_response instance, ProtoReader source) {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch(fieldNumber) {
                case 1:
                    {
                        if(instance == null)
                        {
                            instance = new PBMessage.Guild_Battle_Index_Info_response();
                            ProtoReader.NoteObject(instance, source);
                        }
                        int status;
                        status = source.ReadInt32();
                        instance.status = status;
                    }
                    continue;
                
                case 2:
                    {
                        if(instance == null)
                        {
                            instance = new PBMessage.Guild_Battle_Index_Info_response();
                            ProtoReader.NoteObject(instance, source);
                        }
                        int battle_status;
                        battle_status = source.ReadInt32();
                        instance.battle_status = battle_status;
                    }
                    continue;
                
                case 3:
                    {
                        if(instance == null)
                        {
                            instance = new PBMessage.Guild_Battle_Index_Info_response();
                            ProtoReader.NoteObject(instance, source);
                        }
                        // The existing list is reused, or a new one is created for this run of
                        // field 3.
                        System.Collections.Generic.List<PBMessage.Guild_Battle> guild_list = instance.guild_list;
		                        if(guild_list == null) guild_list = new System.Collections.Generic.List<PBMessage.Guild_Battle>();
		                // Each run of field 3 starts a new do-while, so a run interrupted by field
		                // 4 continues when the next field 3 header reaches this case again.
		                int fNum = source.FieldNumber;
		                do {
		                    System.Collections.Generic.List<PBMessage.Guild_Battle> _0 = guild_list;
		                    {
		                    	SubItemToken token_guild_list = ProtoReader.StartSubItem(source);
		                    	// The guild element reader is given null, so every entry becomes a
		                    	// separate object.
		                    	PBMessage.Guild_Battle args = Read((PBMessage.Guild_Battle)null, source);
		                    	ProtoReader.EndSubItem(token_guild_list, source);
		                    	_0.Add(args);
		                    }
		                } while(source.TryReadFieldHeader(fNum));
                    }
                    continue;
                
                case 4:
                    {
                        if(instance == null)
                        {
                            instance = new PBMessage.Guild_Battle_Index_Info_response();
                            ProtoReader.NoteObject(instance, source);
                        }
                        // Reward is a 32-bit varint, and a repeated field 4 keeps only its last
                        // value.
                        int reward;
                        reward = source.ReadInt32();
                        instance.reward = reward;
                    }
                    continue;
                default:
                    {
                        if(instance == null)
                        {
                            instance = new PBMessage.Guild_Battle_Index_Info_response();
                            ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                    }
                continue;
            }
        }
        if(instance == null)
        {
            instance = new PBMessage.Guild_Battle_Index_Info_response();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Encodes the info request as a single varint field 1, always written. For example, type 5
    /// becomes the bytes 08 05.
    /// </summary>
    private static void Write(PBMessage.Guild_Battle_Info_request instance, ProtoWriter dest) {
        if((object)instance.GetType() != typeof(PBMessage.Guild_Battle_Info_request)) TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Guild_Battle_Info_request), instance.GetType());
        int type = instance.type;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(type, dest);
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Decodes the info request. Field 1 sets type, and any other field is kept as extension data.
    /// </summary>
    private static PBMessage.Guild_Battle_Info_request Read(PBMessage.Guild_Battle_Info_request instance, ProtoReader source) {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch(fieldNumber) {
                case 1:
                    {
                        if(instance == null)
                        {
                            instance = new PBMessage.Guild_Battle_Info_request();
                            ProtoReader.NoteObject(instance, source);
                        }
                        int type;
                        type = source.ReadInt32();
                        instance.type = type;
                    }
                    continue;
                default:
                    {
                        if(instance == null)
                        {
                            instance = new PBMessage.Guild_Battle_Info_request();
                            ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                    }
                continue;
            }
        }
        // With no fields present, the returned request has type 0.
        if(instance == null)
        {
            instance = new PBMessage.Guild_Battle_Info_request();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Encodes the info response as a repeated field 1 of guild entries, one length-prefixed
    /// sub-item per element, with nothing written for a null list.
    /// </summary>
    private static void Write(PBMessage.Guild_Battle_Info_response instance, ProtoWriter dest) {
        if((object)instance.GetType() != typeof(PBMessage.Guild_Battle_Info_response)) TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Guild_Battle_Info_response), instance.GetType());
        if(instance.guild_list != null)
        {
            global::System.Collections.Generic.List<PBMessage.Guild_Battle> guild_list = instance.guild_list;
            {
            		foreach(PBMessage.Guild_Battle item in guild_list) {
            		    ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            			SubItemToken subtoken = ProtoWriter.StartSubItem(item, dest);
            			// The element Write is called between StartSubItem and EndSubItem so that
            			// its bytes count toward this element's length prefix.
            			Write(item, dest);
            			ProtoWriter.EndSubItem(subtoken, dest);
            		}
            	
            }
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Decodes the info response. Runs of field 1 are read through the guild element reader with a
    /// fresh object per entry, and unknown fields go to extension data.
    /// </summary>
    private static PBMessage.Guild_Battle_Info_response Read(PBMessage.Guild_Battle_Info_response instance, ProtoReader source) {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch(fieldNumber) {
                case 1:
                    {
                        if(instance == null)
                        {
                            instance = new PBMessage.Guild_Battle_Info_response();
                            ProtoReader.NoteObject(instance, source);
                        }
                        System.Collections.Generic.List<PBMessage.Guild_Battle> guild_list = instance.guild_list;
		                        if(guild_list == null) guild_list = new System.Collections.Generic.List<PBMessage.Guild_Battle>();
		                // The run continues only while the next header is again field 1.
		                int fNum = source.FieldNumber;
		                do {
		                    System.Collections.Generic.List<PBMessage.Guild_Battle> _0 = guild_list;
		                    {
		                    	SubItemToken token_guild_list = ProtoReader.StartSubItem(source);
		                    	// A null instance gives each entry its own object.
		                    	PBMessage.Guild_Battle args = Read((PBMessage.Guild_Battle)null, source);
		                    	ProtoReader.EndSubItem(token_guild_list, source);
		                    	_0.Add(args);
		                    }
		                } while(source.TryReadFieldHeader(fNum));
                    }
                    continue;
                default:
                    {
                        if(instance == null)
                        {
                            instance = new PBMessage.Guild_Battle_Info_response();
                            ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                    }
                continue;
            }
        }
        if(instance == null)
        {
            instance = new PBMessage.Guild_Battle_Info_response();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Encodes the kill-info response as two 64-bit varints (fields 1 and 2) followed by two 32-bit
    /// varints (fields 3 and 4). All four are written even when zero.
    /// </summary>
    private static void Write(PBMessage.Guild_Battle_kill_info_response instance, ProtoWriter dest) {
        if((object)instance.GetType() != typeof(PBMessage.Guild_Battle_kill_info_response)) TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Guild_Battle_kill_info_response), instance.GetType());
        long killer_id = instance.killer_id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt64(killer_id, dest);
        long dead_id = instance.dead_id;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        // Field 2 has the header byte 0x10. A dead_id of 300 is written as 10 AC 02.
        ProtoWriter.WriteInt64(dead_id, dest);
        int kill_num = instance.kill_num;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(kill_num, dest);
        // The counts go out after both ids, so the known fields keep the order 1, 2, 3, 4 on the
        // wire.
        int dead_kill_num = instance.dead_kill_num;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        ProtoWriter.WriteInt32(dead_kill_num, dest);
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Decodes the kill-info response. Fields 1 and 2 are read as 64-bit values and fields 3 and 4
    /// as 32-bit values, and other numbers go to extension data.
    /// </summary>
    private static PBMessage.Guild_Battle_kill_info_response Read(PBMessage.Guild_Battle_kill_info_response instance, ProtoReader source) {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch(fieldNumber) {
                case 1:
                    {
                        if(instance == null)
                        {
                            instance = new PBMessage.Guild_Battle_kill_info_response();
                            ProtoReader.NoteObject(instance, source);
                        }
                        long killer_id;
                        // The killer id is read with ReadInt64 to match the 64-bit write, so ids
                        // above the int range are not truncated.
                        killer_id = source.ReadInt64();
                        instance.killer_id = killer_id;
                    }
                    continue;
                
                case 2:
                    {
                        if(instance == null)
                        {
                            instance = new PBMessage.Guild_Battle_kill_info_response();
                            ProtoReader.NoteObject(instance, source);
                        }
                        long dead_id;
                        dead_id = source.ReadInt64();
                        instance.dead_id = dead_id;
                    }
                    continue;
                
                case 3:
                    {
                        if(instance == null)
                        {
                            instance = new PBMessage.Guild_Battle_kill_info_response();
                            ProtoReader.NoteObject(instance, source);
                        }
                        int kill_num;
                        kill_num = source.ReadInt32();
                        instance.kill_num = kill_num;
                    }
                    continue;
                
                case 4:
                    {
                        if(instance == null)
                        {
                            instance = new PBMessage.Guild_Battle_kill_info_response();
                            ProtoReader.NoteObject(instance, source);
                        }
                        int dead_kill_num;
                        // The dead_kill_num value read here overwrites any earlier field 4 value
                        // on the instance.
                        dead_kill_num = source.ReadInt32();
                        instance.dead_kill_num = dead_kill_num;
                    }
                    continue;
                default:
                    {
                        if(instance == null)
                        {
                            instance = new PBMessage.Guild_Battle_kill_info_response();
                            ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                    }
                continue;
            }
        }
        // A zero-length message still returns an object with all four values at 0.
        if(instance == null)
        {
            instance = new PBMessage.Guild_Battle_kill_info_response();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Encodes the king-fight-info response with two score varints (fields 1 and 2), then two
    /// repeated nested lists: scores as field 3 and camp_info as field 4.
    /// </summary>
    private static void Write(PBMessage.Guild_Battle_King_Fight_Info_response instance, ProtoWriter dest) {
        if((object)instance.GetType() != typeof(PBMessage.Guild_Battle_King_Fight_Info_response)) TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Guild_Battle_King_Fight_Info_response), instance.GetType());
        int total_score = instance.total_score;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        // Both totals are written even when zero, so fields 1 and 2 always appear.
        ProtoWriter.WriteInt32(total_score, dest);
        int enemy_total_score = instance.enemy_total_score;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(enemy_total_score, dest);
        // Each list is checked on its own, so a null scores list does not stop camp_info from
        // being written.
        if(instance.scores != null)
        {
            global::System.Collections.Generic.List<PBMessage.PBString64> scores = instance.scores;
            {
            		foreach(PBMessage.PBString64 item in scores) {
            		    // Each score entry gets header 0x1A (field 3, length-delimited) and its
            		    // own length prefix.
            		    ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            			SubItemToken subtoken = ProtoWriter.StartSubItem(item, dest);
            			Write(item, dest);
            			ProtoWriter.EndSubItem(subtoken, dest);
            		}
            	
            }
        }
        if(instance.camp_info != null)
        {
            global::System.Collections.Generic.List<PBMessage.PBPair64> camp_info = instance.camp_info;
            {
            		foreach(PBMessage.PBPair64 item in camp_info) {
            		    // Field 4 with wire type String has the header byte (4 << 3) | 2 = 0x22,
            		    // repeated once per pair.
            		    ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
            			SubItemToken subtoken = ProtoWriter.StartSubItem(item, dest);
            			Write(item, dest);
            			ProtoWriter.EndSubItem(subtoken, dest);
            		}
            	
            }
        }
        // Extension data follows the second list, after all four known fields.
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Decodes the king-fight-info response. Fields 1 and 2 are scalar scores, and fields 3 and 4
    /// are repeated nested messages, each read as runs.
    /// </summary>
    private static PBMessage.Guild_Battle_King_Fight_Info_response Read(PBMessage.Guild_Battle_King_Fight_Info_response instance, ProtoReader source) {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch(fieldNumber) {
                case 1:
                    {
                        if(instance == null)
                        {
                            instance = new PBMessage.Guild_Battle_King_Fight_Info_response();
                            ProtoReader.NoteObject(instance, source);
                        }
                        int total_score;
                        total_score = source.ReadInt32();
                        instance.total_score = total_score;
                    }
                    continue;
                
                case 2:
                    {
                        if(instance == null)
                        {
                            instance = new PBMessage.Guild_Battle_King_Fight_Info_response();
                            ProtoReader.NoteObject(instance, source);
                        }
                        int enemy_total_score;
                        enemy_total_score = source.ReadInt32();
                        instance.enemy_total_score = enemy_total_score;
                    }
                    continue;
                
                case 3:
                    {
                        if(instance == null)
                        {
                            instance = new PBMessage.Guild_Battle_King_Fight_Info_response();
                            ProtoReader.NoteObject(instance, source);
                        }
                        // The scores list is taken from the instance, or created for this run of
                        // field 3.
                        System.Collections.Generic.List<PBMessage.PBString64> scores = instance.scores;
		                        if(scores == null) scores = new System.Collections.Generic.List<PBMessage.PBString64>();
		                // The fNum here and the one in case 4 are separate locals, each scoped to
		                // its own case block, so the two runs track their own field number.
		                int fNum = source.FieldNumber;
		                do {
		                    System.Collections.Generic.List<PBMessage.PBString64> _0 = scores;
		                    {
		                    	SubItemToken token_scores = ProtoReader.StartSubItem(source);
		                    	// A null instance gives one new PBString64 per entry.
		                    	PBMessage.PBString64 args = Read((PBMessage.PBString64)null, source);
		                    	ProtoReader.EndSubItem(token_scores, source);
		                    	_0.Add(args);
		                    }
		                } while(source.TryReadFieldHeader(fNum));
                    }
                    continue;
                
                case 4:
                    {
                        if(instance == null)
                        {
                            instance = new PBMessage.Guild_Battle_King_Fight_Info_response();
                            ProtoReader.NoteObject(instance, source);
                        }
                        // The camp_info list is handled the same way as scores, but collects field
                        // 4 entries.
                        System.Collections.Generic.List<PBMessage.PBPair64> camp_info = instance.camp_info;
		                        if(camp_info == null) camp_info = new System.Collections.Generic.List<PBMessage.PBPair64>();
		                // The run stops at the first header that is not field 4. Interleaved input
		                // such as 3, 4, 3 therefore enters each case twice.
		                int fNum = source.FieldNumber;
		                do {
		                    System.Collections.Generic.List<PBMessage.PBPair64> _0 = camp_info;
		                    {
		                    	SubItemToken token_camp_info = ProtoReader.StartSubItem(source);
		                    	// Each PBPair64 entry is decoded inside its own sub-item bounds.
		                    	PBMessage.PBPair64 args = Read((PBMessage.PBPair64)null, source);
		                    	ProtoReader.EndSubItem(token_camp_info, source);
		                    	_0.Add(args);
		                    }
		                } while(source.TryReadFieldHeader(fNum));
                    }
                    continue;
                default:
                    {
                        if(instance == null)
                        {
                            instance = new PBMessage.Guild_Battle_King_Fight_Info_response();
                            ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                    }
                continue;
            }
        }
        if(instance == null)
        {
            instance = new PBMessage.Guild_Battle_King_Fight_Info_response();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Encodes the king-kill-info response. The names are strings in fields 1 and 3 and are written
    /// only when non-null, while the job numbers in fields 2 and 4 are always written.
    /// </summary>
    private static void Write(PBMessage.Guild_Battle_King_kill_info_response instance, ProtoWriter dest) {
        if((object)instance.GetType() != typeof(PBMessage.Guild_Battle_King_kill_info_response)) TypeModel.ThrowUnexpectedSubtype(typeof(PBMessage.Guild_Battle_King_kill_info_response), instance.GetType());
        // A null name skips field 1 entirely, whereas an empty string still writes a header and a
        // zero length (0A 00).
        if(instance.killer_name != null)
        {
            string killer_name = instance.killer_name;
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            // WriteString emits a length prefix and then the UTF-8 bytes, so "ab" as killer_name
            // becomes 0A 02 61 62.
            ProtoWriter.WriteString(killer_name, dest);
        }
        int kill_job = instance.kill_job;
        // kill_job goes out as field 2 with header 0x10, even when it is 0.
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(kill_job, dest);
        if(instance.dead_name != null)
        {
            string dead_name = instance.dead_name;
            // Field 3 is length-delimited, so its header byte is 0x1A, followed by the length and
            // the bytes.
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            ProtoWriter.WriteString(dead_name, dest);
        }
        int dead_job = instance.dead_job;
        // dead_job goes out as field 4 with header 0x20, after dead_name, so the wire order
        // matches the field numbers.
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        ProtoWriter.WriteInt32(dead_job, dest);
        // Extension data is appended last, after the four known fields.
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    #endregion
}
