/*
 * Defines the protobuf-net message contracts for the welfare, conversion, code-redeem,
 * online-reward, handbook and reward-back exchanges. Each class is a plain data holder:
 * ProtoMember attributes bind properties to numbered fields, required scalars are always written,
 * and optional scalars that carry a DefaultValue are skipped when they equal it. Repeated fields
 * are get-only lists that the serializer appends into, so a fresh instance should be used for each
 * decode. Every class carries an extension slot that keeps undeclared fields across a round trip.
 */
using System;
using System.Collections.Generic;
using IExtension = ProtoBuf.IExtension;
using ProtoMember = ProtoBuf.ProtoMemberAttribute;

namespace PBMessage
{
    /// <summary>
    /// Mixes four kinds of member: a repeated int list, three required ints, one optional int with
    /// a default, and a repeated PBPair list. Together they cover field numbers 1 to 6.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContract(Name=@"Welfare_open_response")]
    public class Welfare_open_response : ProtoBuf.IExtensible
    {
        /// <summary>
        /// The list has no setter, so decoded values are appended to this instance. It is unpacked,
        /// so [2, 4] is written as 0x08 0x02 0x08 0x04, and an empty list writes nothing.
        /// </summary>
        private readonly List<int> _level_reward = new List<int>();
        [ProtoBuf.ProtoMember(1, Name=@"level_reward", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public List<int> level_reward
        {
            get { return _level_reward; }
        }
        
        private int _dia_to_gold_times;

        /// <summary>
        /// Fields 2, 3 and 4 are all required, so each appears on the wire even when zero. For
        /// example, dia_to_gold_times 0 is still sent as 0x10 0x00.
        /// </summary>
        [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"dia_to_gold_times", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int dia_to_gold_times
        {
            get { return _dia_to_gold_times; }
            set { _dia_to_gold_times = value; }
        }
        
        private int _can_welfare_dia_to_gold_free;

        [ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"can_welfare_dia_to_gold_free", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int can_welfare_dia_to_gold_free
        {
            get { return _can_welfare_dia_to_gold_free; }
            set { _can_welfare_dia_to_gold_free = value; }
        }
        
        private int _can_welfare_get_ap;
        [ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"can_welfare_get_ap", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int can_welfare_get_ap
        {
            get { return _can_welfare_get_ap; }
            set { _can_welfare_get_ap = value; }
        }
        
		/// <summary>
		/// This member is optional with DefaultValue(0), so the serializer omits it when it is 0. A
		/// receiver cannot distinguish 0 from absent, and both read back as 0.
		/// </summary>
		private int _fund_closed_id = default(int);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"fund_closed_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int fund_closed_id
		{
			get { return _fund_closed_id; }
			set { _fund_closed_id = value; }
		}


		/// <summary>
		/// Each PBPair is written as its own length-prefixed submessage under tag 0x32, one per
		/// element. An empty list adds no bytes.
		/// </summary>
		private readonly List<PBPair> _reward_back = new List<PBPair>();
		[ProtoBuf.ProtoMember(6, Name=@"reward_back", DataFormat = ProtoBuf.DataFormat.Default)]
		public List<PBPair> reward_back { get { return _reward_back; } }


		/// <summary>
		/// Starts null and is created only when protobuf-net requests it with createIfMissing set
		/// to true. It then stores any fields outside 1 to 6 so they can be re-emitted on
		/// serialization.
		/// </summary>
		private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
    /// <summary>
    /// guid is a 32-bit int here, encoded as a varint like the other required ids, so negative
    /// values cost ten bytes.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContract(Name=@"Welfare_level_get_reward_request")]
    public class Welfare_level_get_reward_request : ProtoBuf.IExtensible
    {
        private int _guid;
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"guid", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int guid
        {
            get { return _guid; }
            set { _guid = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Sends one required times value on field 1, while Dia_to_gold_response returns a repeated
    /// times list under the same field number. Both therefore use the tag byte 0x08.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContract(Name=@"Dia_to_gold_request")]
    public class Dia_to_gold_request : ProtoBuf.IExtensible
    {
        private int _times;
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"times", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int times
        {
            get { return _times; }
            set { _times = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// The response list is unpacked, so times [1, 2] encodes as 0x08 0x01 0x08 0x02, which is the
    /// same tag the request uses for its single value.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContract(Name=@"Dia_to_gold_response")]
    public class Dia_to_gold_response : ProtoBuf.IExtensible
    {
        private readonly List<int> _times = new List<int>();
        [ProtoBuf.ProtoMember(1, Name=@"times", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public List<int> times { get { return _times; } }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [Serializable, ProtoBuf.ProtoContract(Name=@"Get_Cdk_request")]
    public class Get_Cdk_request : ProtoBuf.IExtensible
    {
        private string _no;
        /// <summary>
        /// Strings are written as length-prefixed UTF-8 under tag 0x0A. For example, the value
        /// "AB12" becomes 0x0A 0x04 followed by its four bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"no", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string no
        {
            get { return _no; }
            set { _no = value; }
        }

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Returns one required itemId on field 1, written even when it is 0.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContract(Name=@"Get_Cdk_response")]
    public class Get_Cdk_response : ProtoBuf.IExtensible
    {
        private int _itemId;
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"itemId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int itemId
        {
            get { return _itemId; }
            set { _itemId = value; }
        }

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    /// <summary>
    /// Carries a single required id on field 1, so its bytes match New_online_time_response and any
    /// other single-int message here. The type must come from outside the payload.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContract(Name=@"Get_online_reward_request")]
    public class Get_online_reward_request : ProtoBuf.IExtensible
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
    [Serializable, ProtoBuf.ProtoContract(Name=@"New_online_time_response")]
    public class New_online_time_response : ProtoBuf.IExtensible
    {
        private int _time;
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"time", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int time
        {
            get { return _time; }
            set { _time = value; }
        }

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
    //图鉴
    [Serializable, ProtoBuf.ProtoContract(Name=@"Handbook_daily_open_response")]
    public class Handbook_daily_open_response : ProtoBuf.IExtensible
    {
        /// <summary>
        /// schedule is declared first but is field 2, so the serializer writes the required score
        /// (field 1) before it. The three int lists that follow are unpacked fields 3 to 5.
        /// </summary>
        private readonly List<PBPair> _schedule = new List<PBPair>();
        [ProtoBuf.ProtoMember(2, Name=@"schedule", DataFormat = ProtoBuf.DataFormat.Default)]
        public List<PBPair> schedule { get { return _schedule; } }

        private int _score;
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"score", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int score
        {
            get { return _score; }
            set { _score = value; }
        }
        /// <summary>
        /// Each of these three get-only lists appends on decode and writes one tagged varint per
        /// element: tag 0x18 for field 3, 0x20 for field 4 and 0x28 for field 5.
        /// </summary>
        private readonly List<int> _can_get_schedule_reward = new List<int>();
        [ProtoBuf.ProtoMember(3, Name=@"can_get_schedule_reward", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public List<int> can_get_schedule_reward { get { return _can_get_schedule_reward; } }
        
        private readonly List<int> _today_score_reward = new List<int>();
        [ProtoBuf.ProtoMember(4, Name=@"today_score_reward", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public List<int> today_score_reward { get { return _today_score_reward; } }
        private readonly List<int> _has_score_reward = new List<int>();
        [ProtoBuf.ProtoMember(5, Name=@"has_score_reward", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public List<int> has_score_reward { get { return _has_score_reward; } }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
    [Serializable, ProtoBuf.ProtoContract(Name=@"Handbook_achievement_open_response")]
    public class Handbook_achievement_open_response : ProtoBuf.IExtensible
    {
        /// <summary>
        /// achievement holds PBPair submessages on field 1, each one length-prefixed.
        /// complete_achievement holds plain ints on field 2, and both lists append into the
        /// existing instance.
        /// </summary>
        private readonly List<PBPair> _achievement = new List<PBPair>();
        [ProtoBuf.ProtoMember(1, Name=@"achievement", DataFormat = ProtoBuf.DataFormat.Default)]
        public List<PBPair> achievement { get { return _achievement; } }
        
        private readonly List<int> _complete_achievement = new List<int>();
        [ProtoBuf.ProtoMember(2, Name=@"complete_achievement", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public List<int> complete_achievement { get { return _complete_achievement; } }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
    /// <summary>
    /// Both type and id are required, so a request with type 1 and id 0 encodes as 0x08 0x01 0x10
    /// 0x00. This is the same layout as Get_Reward_Back_request.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContract(Name=@"Handbook_reward_request")]
    public class Handbook_reward_request : ProtoBuf.IExtensible
    {
        private int _type;
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }
        
        private int _id;
        [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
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
    /// All three ints are required and written in field order 1, 2, 3, even when result_gold or
    /// result_dia is 0.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContract(Name=@"Handbook_reward_response")]
    public class Handbook_reward_response : ProtoBuf.IExtensible
    {
        private int _type;
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }
        
        private int _result_gold;
        [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"result_gold", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int result_gold
        {
            get { return _result_gold; }
            set { _result_gold = value; }
        }
        
        private int _result_dia;
        [ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"result_dia", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int result_dia
        {
            get { return _result_dia; }
            set { _result_dia = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
    /// <summary>
    /// Both lists are repeated PBPair submessages on fields 1 and 2. They are get-only, so decoding
    /// into a reused instance appends to them.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContract(Name=@"Handbook_info_response")]
    public class Handbook_info_response : ProtoBuf.IExtensible
    {
        private readonly List<PBPair> _score = new List<PBPair>();
        [ProtoBuf.ProtoMember(1, Name=@"score", DataFormat = ProtoBuf.DataFormat.Default)]
        public List<PBPair> score { get { return _score; } }
        
        private readonly List<PBPair> _info_times = new List<PBPair>();
        [ProtoBuf.ProtoMember(2, Name=@"info_times", DataFormat = ProtoBuf.DataFormat.Default)]
        public List<PBPair> info_times { get { return _info_times; } }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// is_open is a required int rather than a bool, so any value, including 0, is always sent on
    /// field 1.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContract(Name=@"Reward_Back_info_response")]
    public class Reward_Back_info_response : ProtoBuf.IExtensible
    {
        private int _is_open;
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"is_open", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int is_open
        {
            get { return _is_open; }
            set { _is_open = value; }
        }

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Shares the exact field layout of Handbook_reward_request (required type on 1, required id on
    /// 2), so their payloads are byte-identical for equal values.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContract(Name=@"Get_Reward_Back_request")]
    public class Get_Reward_Back_request : ProtoBuf.IExtensible
    {

        private int _type;
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }

        private int _id;
        [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
} // namespace PBMessage
