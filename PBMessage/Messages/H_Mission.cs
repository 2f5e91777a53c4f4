/*
 * Defines the protobuf-net message contracts for mission traffic: request classes that carry one
 * or two required integers, push and info responses, and the PBMissionWanted element that
 * Mission_Wanted_Info_response repeats. The classes hold no logic. A serializer reads the
 * ProtoContract and ProtoMember attributes to map each property to a numbered wire field, so the
 * numbers define compatibility, not the declaration order or the property names. Every class keeps
 * an extension slot, so fields it does not declare survive a decode followed by a re-encode.
 */
using System;
using System.Collections.Generic;
using IExtension = ProtoBuf.IExtension;
using ProtoMember = ProtoBuf.ProtoMemberAttribute;

namespace PBMessage
{
    /// <summary>
    /// The contract Name matters when protobuf-net exports or matches a .proto schema. The encoded
    /// bytes depend only on field numbers and formats, so renaming a class or property keeps the
    /// wire format, while renumbering a field breaks it.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContract(Name=@"Mission_Cancel_request")]
    public class Mission_Cancel_request : ProtoBuf.IExtensible
    {
        private int _mission_id;
        /// <summary>
        /// IsRequired makes the serializer write field 1 even when mission_id is 0, so the receiver
        /// always sees the key. TwosComplement writes the int as a plain varint: 300 becomes the
        /// tag byte 0x08 followed by 0xAC 0x02, while any negative value takes ten bytes.
        /// </summary>
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"mission_id", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int mission_id
        {
            get { return _mission_id; }
            set { _mission_id = value; }
        }
        /// <summary>
        /// Holds fields read from the wire that this class has no member for. It starts null and is
        /// created only when protobuf-net asks with createIfMissing set to true, so a message
        /// without unknown fields allocates nothing extra.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// The explicit interface implementation keeps the extension hook off the public surface.
        /// Extensible.GetExtensionObject fills the field through the ref, so later calls reuse the
        /// same instance.
        /// </summary>
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Both members are required, so an encoded request always holds field 1 and then field 2. With
    /// mission_id 5 and index 0 the bytes are 0x08 0x05 0x10 0x00, and the zero index is still
    /// sent.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContract(Name=@"Mission_Reward_request")]
    public class Mission_Reward_request : ProtoBuf.IExtensible
    {
        private int _mission_id;
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"mission_id", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int mission_id
        {
            get { return _mission_id; }
            set { _mission_id = value; }
        }
        private int _index;
        [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"index", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int index
        {
            get { return _index; }
            set { _index = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// All three members are optional, unlike in the request classes, so a push may carry any
    /// subset of them.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContract(Name=@"Mission_Push_response")]
    public class Mission_Push_response : ProtoBuf.IExtensible
    {
        /// <summary>
        /// Stays null unless the sender included field 1, so callers must null-check it before
        /// reading. With DataFormat.Default the nested PBMission is written as a length-prefixed
        /// submessage.
        /// </summary>
        private PBMission _mission = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"mission", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public PBMission mission
        {
            get { return _mission; }
            set { _mission = value; }
        }
        /// <summary>
        /// DefaultValue(0) lets the serializer skip this field when it is 0. On the receiving side,
        /// 0 therefore means either absent or explicitly zero, and the two cases cannot be told
        /// apart.
        /// </summary>
        private int _can_mission_id = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"can_mission_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int can_mission_id
        {
            get { return _can_mission_id; }
            set { _can_mission_id = value; }
        }
        /// <summary>
        /// Follows the same zero-means-absent rule as can_mission_id, on field 3.
        /// </summary>
        private int _del_mission_id = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"del_mission_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int del_mission_id
        {
            get { return _del_mission_id; }
            set { _del_mission_id = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
    /// <summary>
    /// Both fields are required, so aim goes out as 0x10 0x00 even when it is 0.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContract(Name=@"Mission_Finish_NPC_request")]
    public class Mission_Finish_NPC_request : ProtoBuf.IExtensible
    {
        private int _mission_id;
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"mission_id", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int mission_id
        {
            get { return _mission_id; }
            set { _mission_id = value; }
        }
        private int _aim;
        [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"aim", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int aim
        {
            get { return _aim; }
            set { _aim = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
    /// <summary>
    /// Has the same layout as Mission_Cancel_request: one required int on field 1. Identical bytes
    /// decode into either class, so the message type must be known from outside the payload before
    /// deserializing.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContract(Name=@"Mission_Touch_request")]
    public class Mission_Touch_request : ProtoBuf.IExtensible
    {
        private int _mission_id;
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"mission_id", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int mission_id
        {
            get { return _mission_id; }
            set { _mission_id = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
    /// <summary>
    /// Uses the same single required mission_id layout as Mission_Cancel_request and
    /// Mission_Touch_request, so the same outside-the-payload dispatch applies.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContract(Name=@"Mission_Finish_request")]
    public class Mission_Finish_request : ProtoBuf.IExtensible
    {
        private int _mission_id;
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"mission_id", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int mission_id
        {
            get { return _mission_id; }
            set { _mission_id = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Declaration order differs from the field numbers. The serializer writes the required ints 1
    /// to 3 first, then wanted as field 4, reward as field 5 and reward_today as field 6.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContract(Name=@"Mission_Wanted_Info_response")]
    public class Mission_Wanted_Info_response : ProtoBuf.IExtensible
    {
        /// <summary>
        /// The list is readonly and has no setter, so protobuf-net appends decoded PBMissionWanted
        /// items into this instance. Deserializing into an object that already holds items adds to
        /// them rather than replacing them. An empty list writes no bytes at all.
        /// </summary>
        private readonly List<PBMissionWanted> _wanted = new List<PBMissionWanted>();
        [ProtoBuf.ProtoMember(4, Name=@"wanted", DataFormat = ProtoBuf.DataFormat.Default)]
        public List<PBMissionWanted> wanted { get { return _wanted; } }

        private int _today_reset_num;
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"today_reset_num", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int today_reset_num
        {
            get { return _today_reset_num; }
            set { _today_reset_num = value; }
        }
        
        private int _month_num;
        [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"month_num", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int month_num
        {
            get { return _month_num; }
            set { _month_num = value; }
        }

        private int _next_refresh_time;
        [ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"next_refresh_time", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int next_refresh_time
        {
            get { return _next_refresh_time; }
            set { _next_refresh_time = value; }
        }

        /// <summary>
        /// This repeated int is not packed, so each element gets its own tag: the list [3, 7]
        /// encodes as 0x28 0x03 0x28 0x07, and the element order is preserved.
        /// </summary>
        private readonly List<int> _reward = new List<int>();
        [ProtoBuf.ProtoMember(5, Name = @"reward", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public List<int> reward { get { return _reward; } }

        private int _reward_today;
        [ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"reward_today", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int reward_today
        {
            get { return _reward_today; }
            set { _reward_today = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Serves as the element type of Mission_Wanted_Info_response.wanted. All four ints are
    /// required, so each element is written as a length-prefixed block of four tagged varints,
    /// zeros included.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContract(Name=@"PBMissionWanted")]
    public class PBMissionWanted : ProtoBuf.IExtensible
    {
        private int _loc;
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"loc", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int loc
        {
            get { return _loc; }
            set { _loc = value; }
        }

        private int _mission_id;
        [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"mission_id", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int mission_id
        {
            get { return _mission_id; }
            set { _mission_id = value; }
        }

        private int _status;
        [ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"status", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int status
        {
            get { return _status; }
            set { _status = value; }
        }

        private int _quality;
        [ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"quality", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int quality
        {
            get { return _quality; }
            set { _quality = value; }
        }

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Uses the same single required mission_id layout as Mission_Cancel_request.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContract(Name=@"Mission_Tran_request")]
    public class Mission_Tran_request : ProtoBuf.IExtensible
    {

        private int _mission_id;
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"mission_id", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int mission_id
        {
            get { return _mission_id; }
            set { _mission_id = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
    [Serializable, ProtoBuf.ProtoContract(Name=@"Mission_Wanted_Reward_request")]
    public class Mission_Wanted_Reward_request : ProtoBuf.IExtensible
    {
        private int _id;
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
    /// <summary>
    /// Mission_Wanted_Reward_Today_response below declares the same single repeated field 1 of
    /// PBPair, so both responses produce identical bytes and only the surrounding dispatch tells
    /// them apart.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContract(Name=@"Mission_Wanted_Reward_response")]
    public class Mission_Wanted_Reward_response : ProtoBuf.IExtensible
    {
        private readonly List<PBPair> _rewards = new List<PBPair>();
        [ProtoBuf.ProtoMember(1, Name=@"rewards", DataFormat = ProtoBuf.DataFormat.Default)]
        public List<PBPair> rewards { get { return _rewards; } }
        
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoBuf.ProtoContract(Name=@"Mission_Wanted_Reward_Today_response")]
    public class Mission_Wanted_Reward_Today_response : ProtoBuf.IExtensible
    {
        private readonly List<PBPair> _rewards = new List<PBPair>();
        [ProtoBuf.ProtoMember(1, Name=@"rewards", DataFormat = ProtoBuf.DataFormat.Default)]
        public List<PBPair> rewards { get { return _rewards; } }
        
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Identifies its target by a required loc field on field 1 rather than by a mission_id.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContract(Name=@"Mission_Wanted_Finish_request")]
    public class Mission_Wanted_Finish_request : ProtoBuf.IExtensible
    {

        private int _loc;
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"loc", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int loc
        {
            get { return _loc; }
            set { _loc = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
} // namespace PBMessage
