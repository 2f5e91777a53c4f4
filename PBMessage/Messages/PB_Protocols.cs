/*
 * Declares plain data classes that protobuf-net maps to and from binary messages, with no logic
 * beyond storing values. Each property's ProtoMember tag fixes its field number and encoding.
 * Several types nest inside others: Activity_Panel_Open_response holds a Devil_Panel_Open and a
 * War_arena_open, Devil_Panel_Open lists PBDevilLeader entries, and PBActivity_InfoSave lists
 * PBDevilLeaderBean entries. Repeated fields are get-only lists that callers fill with Add. Each
 * instance keeps its own extensionObject for fields it does not declare.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;
using PBMessage;
namespace PBMessage
{
  /// <summary>
  /// Carries a long id, a repeated list of PBBuff sub-messages and a long attackId, all under the
  /// tags named in their attributes.
  /// </summary>
  [Serializable, ProtoContract(Name=@"Add_Buff_response")]
  public class Add_Buff_response : IExtensible
  {
    private long _id;
    private long _attackId;
    /// <summary>
    /// Holds wire fields whose tags this class does not declare. It starts null and is created by
    /// Extensible.GetExtensionObject only when asked with createIfMissing true, so serializing
    /// again writes those unknown fields back out.
    /// </summary>
    private IExtension extensionObject;
    /// <summary>
    /// Readonly and created here, so addBuffs is never null. A message without tag 2 yields an
    /// empty list, and protobuf-net fills this same instance by adding to it rather than assigning
    /// a new list.
    /// </summary>
    private readonly List<PBBuff> _addBuffs = new List<PBBuff>();

    /// <summary>
    /// Parameterless constructor that protobuf-net uses to create the instance before it sets the
    /// fields read from the stream.
    /// </summary>
    public Add_Buff_response() {}
    
    /// <summary>
    /// IsRequired makes protobuf-net write id even when it is 0. TwosComplement encodes it as a
    /// plain varint, so after the key byte 0x08 an id of 300 costs two bytes (AC 02), while a
    /// negative id costs ten.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
    public long id
    {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// Repeated sub-message field: each PBBuff is written as its own length-delimited entry with
    /// key 0x12, which is (2 &lt;&lt; 3) | 2. Deserializing into an instance that already has
    /// entries appends to them, so a reused instance needs Clear first.
    /// </summary>
    [ProtoMember(2, Name=@"addBuffs", DataFormat = DataFormat.Default)]
    public List<PBBuff> addBuffs
    {
      get { return _addBuffs; }
    }

    /// <summary>
    /// attackId comes after the list in the source, but only its tag number 3 identifies it on the
    /// wire. Moving the property changes nothing; renumbering it breaks compatibility with existing
    /// data.
    /// </summary>
    [ProtoMember(3, IsRequired = true, Name=@"attackId", DataFormat = DataFormat.TwosComplement)]
    public long attackId
    {
      get { return _attackId; }
      set { _attackId = value; }
    }
    /// <summary>
    /// Explicit interface implementation that protobuf-net calls to store or read unknown fields.
    /// Passing false returns the current extension object, which stays null until something has
    /// been stored.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Counterpart for removal: an id plus a list of plain int values rather than PBBuff messages.
  /// </summary>
  [Serializable, ProtoContract(Name=@"Remove_Buff_response")]
  public class Remove_Buff_response : IExtensible
  {
    private long _id;
    private IExtension extensionObject;
    private readonly List<int> _remBuffs = new List<int>();

    public Remove_Buff_response() {}
    
    [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
    public long id
    {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// Repeated int without IsPacked, so every value carries its own key: remBuffs [5, 7] encodes
    /// as 10 05 10 07. Under TwosComplement each negative entry takes ten bytes.
    /// </summary>
    [ProtoMember(2, Name=@"remBuffs", DataFormat = DataFormat.TwosComplement)]
    public List<int> remBuffs
    {
      get { return _remBuffs; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Three required scalars, all written even when zero, so a receiver gets level 0 as an explicit
  /// value rather than an absent one.
  /// </summary>
  [Serializable, ProtoContract(Name=@"Add_skills_response")]
  public class Add_skills_response : IExtensible
  {
    private long _id;
    private int _skillId;
    private int _level;
    private IExtension extensionObject;

    public Add_skills_response() {}
    
    [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
    public long id
    {
      get { return _id; }
      set { _id = value; }
    }
    [ProtoMember(2, IsRequired = true, Name=@"skillId", DataFormat = DataFormat.TwosComplement)]
    public int skillId
    {
      get { return _skillId; }
      set { _skillId = value; }
    }
    [ProtoMember(3, IsRequired = true, Name=@"level", DataFormat = DataFormat.TwosComplement)]
    public int level
    {
      get { return _level; }
      set { _level = value; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Unlike Remove_Buff_response, this holds a single int remSkill rather than a list, so one
  /// message carries one value in tag 2.
  /// </summary>
  [Serializable, ProtoContract(Name=@"Remove_Skills_response")]
  public class Remove_Skills_response : IExtensible
  {
    private long _id;
    private int _remSkill;
    private IExtension extensionObject;

    public Remove_Skills_response() {}
    
    [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
    public long id
    {
      get { return _id; }
      set { _id = value; }
    }
    [ProtoMember(2, IsRequired = true, Name=@"remSkill", DataFormat = DataFormat.TwosComplement)]
    public int remSkill
    {
      get { return _remSkill; }
      set { _remSkill = value; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// level is the only optional field here; exp, type and show_exp are required and written on
  /// every serialize.
  /// </summary>
  [Serializable, ProtoContract(Name=@"Update_exp_response")]
  public class Update_exp_response : IExtensible
  {
    private int _level = default(int);
    private int _exp;
    private int _type;
    private int _show_exp;
    private IExtension extensionObject;

    public Update_exp_response() {}
    
    /// <summary>
    /// Optional with DefaultValue 0, so protobuf-net skips level when it equals 0. With every field
    /// 0 the output is 10 00 18 00 20 00, with no 0x08 key. A receiver therefore cannot tell 0 from
    /// absent and reads 0 either way.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int level
    {
      get { return _level; }
      set { _level = value; }
    }
    [ProtoMember(2, IsRequired = true, Name=@"exp", DataFormat = DataFormat.TwosComplement)]
    public int exp
    {
      get { return _exp; }
      set { _exp = value; }
    }
    [ProtoMember(3, IsRequired = true, Name=@"type", DataFormat = DataFormat.TwosComplement)]
    public int type
    {
      get { return _type; }
      set { _type = value; }
    }
    [ProtoMember(4, IsRequired = true, Name=@"show_exp", DataFormat = DataFormat.TwosComplement)]
    public int show_exp
    {
      get { return _show_exp; }
      set { _show_exp = value; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// A bool under DataFormat.Default is a varint 0 or 1. As a required field it is written even
  /// when false: icon_state false with id 3 encodes as 08 00 10 03.
  /// </summary>
  [Serializable, ProtoContract(Name=@"Icon_open_close_response")]
  public class Icon_open_close_response : IExtensible
  {
    private bool _icon_state;
    private int _id;
    private IExtension extensionObject;

    public Icon_open_close_response() {}
    
    [ProtoMember(1, IsRequired = true, Name=@"icon_state", DataFormat = DataFormat.Default)]
    public bool icon_state
    {
      get { return _icon_state; }
      set { _icon_state = value; }
    }
    [ProtoMember(2, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// A single required int, so an instance with time 0 still serializes to the two bytes 08 00,
  /// never to an empty message.
  /// </summary>
  [Serializable, ProtoContract(Name=@"Off_Line_Exp_response")]
  public class Off_Line_Exp_response : IExtensible
  {
    private int _time;
    private IExtension extensionObject;

    public Off_Line_Exp_response() {}
    
    [ProtoMember(1, IsRequired = true, Name=@"time", DataFormat = DataFormat.TwosComplement)]
    public int time
    {
      get { return _time; }
      set { _time = value; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Carries only an int type in tag 1. Because that field is required, the message is never empty
  /// on the wire.
  /// </summary>
  [Serializable, ProtoContract(Name=@"Off_Line_Exp_Get_request")]
  public class Off_Line_Exp_Get_request : IExtensible
  {
    private int _type;
    private IExtension extensionObject;

    public Off_Line_Exp_Get_request() {}
    
    [ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = DataFormat.TwosComplement)]
    public int type
    {
      get { return _type; }
      set { _type = value; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Three repeated sub-message lists at tags 1, 3 and 8 sit among required scalars. The lists are
  /// readonly and non-null; the single sub-message fighting is a settable reference.
  /// </summary>
  [Serializable, ProtoContract(Name=@"Get_Elementals_response")]
  public class Get_Elementals_response : IExtensible
  {
    /// <summary>
    /// Starts null, so reading fighting on a new instance gives null until it is set or filled by
    /// deserialization.
    /// </summary>
    private PBFightElemental _fighting = null;
    private int _ele1cd;
    private int _ele2cd;
    private int _tujianLv;
    private int _tujianExp;
    private IExtension extensionObject;
    private readonly List<PBElemental> _elementals = new List<PBElemental>();
    private readonly List<PBPair> _skill_pool = new List<PBPair>();
    private readonly List<PBPair> _tujianFetters = new List<PBPair>();

    public Get_Elementals_response() {}
    
    [ProtoMember(1, Name=@"elementals", DataFormat = DataFormat.Default)]
    public List<PBElemental> elementals
    {
      get { return _elementals; }
    }

    /// <summary>
    /// Required sub-message at tag 2, written as a length-delimited PBFightElemental under key
    /// 0x12.
    /// </summary>
    [ProtoMember(2, IsRequired = true, Name=@"fighting", DataFormat = DataFormat.Default)]
    public PBFightElemental fighting
    {
      get { return _fighting; }
      set { _fighting = value; }
    }
    /// <summary>
    /// skill_pool and tujianFetters share the element type PBPair but use tags 3 and 8, which keeps
    /// them apart on the wire. Swapping the tags would swap their contents for existing data.
    /// </summary>
    [ProtoMember(3, Name=@"skill_pool", DataFormat = DataFormat.Default)]
    public List<PBPair> skill_pool
    {
      get { return _skill_pool; }
    }

    [ProtoMember(4, IsRequired = true, Name=@"ele1cd", DataFormat = DataFormat.TwosComplement)]
    public int ele1cd
    {
      get { return _ele1cd; }
      set { _ele1cd = value; }
    }
    [ProtoMember(5, IsRequired = true, Name=@"ele2cd", DataFormat = DataFormat.TwosComplement)]
    public int ele2cd
    {
      get { return _ele2cd; }
      set { _ele2cd = value; }
    }
    /// <summary>
    /// Required ints, so tujianLv and tujianExp are written even when 0. Under TwosComplement a
    /// negative value takes ten bytes.
    /// </summary>
    [ProtoMember(6, IsRequired = true, Name=@"tujianLv", DataFormat = DataFormat.TwosComplement)]
    public int tujianLv
    {
      get { return _tujianLv; }
      set { _tujianLv = value; }
    }
    [ProtoMember(7, IsRequired = true, Name=@"tujianExp", DataFormat = DataFormat.TwosComplement)]
    public int tujianExp
    {
      get { return _tujianExp; }
      set { _tujianExp = value; }
    }
    /// <summary>
    /// Repeated field at tag 8, after the last scalar at tag 7. Like the other lists it appends
    /// when merged into an existing instance.
    /// </summary>
    [ProtoMember(8, Name=@"tujianFetters", DataFormat = DataFormat.Default)]
    public List<PBPair> tujianFetters
    {
      get { return _tujianFetters; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Holds values named ele1cd and ele2cd like Get_Elementals_response, but under tags 1 and 2
  /// instead of 4 and 5. The bytes of one message therefore do not decode as the other.
  /// </summary>
  [Serializable, ProtoContract(Name=@"ZhaoHuanEleDeadCd_response")]
  public class ZhaoHuanEleDeadCd_response : IExtensible
  {
    private int _ele1cd;
    private int _ele2cd;
    private IExtension extensionObject;

    public ZhaoHuanEleDeadCd_response() {}
    
    [ProtoMember(1, IsRequired = true, Name=@"ele1cd", DataFormat = DataFormat.TwosComplement)]
    public int ele1cd
    {
      get { return _ele1cd; }
      set { _ele1cd = value; }
    }
    [ProtoMember(2, IsRequired = true, Name=@"ele2cd", DataFormat = DataFormat.TwosComplement)]
    public int ele2cd
    {
      get { return _ele2cd; }
      set { _ele2cd = value; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Thirteen required int settings at tags 1 to 13, each written on every serialize. A default
  /// instance encodes as 13 key/zero pairs, 26 bytes, because every key up to tag 13 fits in one
  /// byte (13 &lt;&lt; 3 = 104, below 128).
  /// </summary>
  [Serializable, ProtoContract(Name=@"RoleSysTemSet_request")]
  public class RoleSysTemSet_request : IExtensible
  {
    /// <summary>
    /// These are ints rather than bools, so any value the caller sets, beyond 0 or 1, is passed
    /// through unchanged.
    /// </summary>
    private int _music;
    private int _sound;
    private int _withScreen;
    private int _effectQuality;
    private int _otherEffect;
    private int _zhaohuanEle;
    private int _bansengEle;
    private int _title;
    private int _autoTask;
    private int _autoTarget;
    private int _skillSprint;
    private int _showExp;
    private int _showHurt;
    private IExtension extensionObject;

    public RoleSysTemSet_request() {}
    
    [ProtoMember(1, IsRequired = true, Name=@"music", DataFormat = DataFormat.TwosComplement)]
    public int music
    {
      get { return _music; }
      set { _music = value; }
    }
    [ProtoMember(2, IsRequired = true, Name=@"sound", DataFormat = DataFormat.TwosComplement)]
    public int sound
    {
      get { return _sound; }
      set { _sound = value; }
    }
    [ProtoMember(3, IsRequired = true, Name=@"withScreen", DataFormat = DataFormat.TwosComplement)]
    public int withScreen
    {
      get { return _withScreen; }
      set { _withScreen = value; }
    }
    [ProtoMember(4, IsRequired = true, Name=@"effectQuality", DataFormat = DataFormat.TwosComplement)]
    public int effectQuality
    {
      get { return _effectQuality; }
      set { _effectQuality = value; }
    }
    [ProtoMember(5, IsRequired = true, Name=@"otherEffect", DataFormat = DataFormat.TwosComplement)]
    public int otherEffect
    {
      get { return _otherEffect; }
      set { _otherEffect = value; }
    }
    [ProtoMember(6, IsRequired = true, Name=@"zhaohuanEle", DataFormat = DataFormat.TwosComplement)]
    public int zhaohuanEle
    {
      get { return _zhaohuanEle; }
      set { _zhaohuanEle = value; }
    }
    [ProtoMember(7, IsRequired = true, Name=@"bansengEle", DataFormat = DataFormat.TwosComplement)]
    public int bansengEle
    {
      get { return _bansengEle; }
      set { _bansengEle = value; }
    }
    [ProtoMember(8, IsRequired = true, Name=@"title", DataFormat = DataFormat.TwosComplement)]
    public int title
    {
      get { return _title; }
      set { _title = value; }
    }
    [ProtoMember(9, IsRequired = true, Name=@"autoTask", DataFormat = DataFormat.TwosComplement)]
    public int autoTask
    {
      get { return _autoTask; }
      set { _autoTask = value; }
    }
    [ProtoMember(10, IsRequired = true, Name=@"autoTarget", DataFormat = DataFormat.TwosComplement)]
    public int autoTarget
    {
      get { return _autoTarget; }
      set { _autoTarget = value; }
    }
    [ProtoMember(11, IsRequired = true, Name=@"skillSprint", DataFormat = DataFormat.TwosComplement)]
    public int skillSprint
    {
      get { return _skillSprint; }
      set { _skillSprint = value; }
    }
    [ProtoMember(12, IsRequired = true, Name=@"showExp", DataFormat = DataFormat.TwosComplement)]
    public int showExp
    {
      get { return _showExp; }
      set { _showExp = value; }
    }
    [ProtoMember(13, IsRequired = true, Name=@"showHurt", DataFormat = DataFormat.TwosComplement)]
    public int showHurt
    {
      get { return _showHurt; }
      set { _showHurt = value; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Only tag numbers reach the binary wire, so renaming a C# property such as openLeaer leaves the
  /// format unchanged. The Name strings matter only where the contract is described by name.
  /// </summary>
  [Serializable, ProtoContract(Name=@"PBActivity_InfoSave")]
  public class PBActivity_InfoSave : IExtensible
  {
    private int _rage;
    private bool _openLeaer;
    private IExtension extensionObject;
    /// <summary>
    /// Readonly list of PBDevilLeaderBean entries at tag 3, empty when the message has none.
    /// </summary>
    private readonly List<PBDevilLeaderBean> _leaderBean = new List<PBDevilLeaderBean>();

    public PBActivity_InfoSave() {}
    
    [ProtoMember(1, IsRequired = true, Name=@"rage", DataFormat = DataFormat.TwosComplement)]
    public int rage
    {
      get { return _rage; }
      set { _rage = value; }
    }
    [ProtoMember(2, IsRequired = true, Name=@"openLeaer", DataFormat = DataFormat.Default)]
    public bool openLeaer
    {
      get { return _openLeaer; }
      set { _openLeaer = value; }
    }
    [ProtoMember(3, Name=@"leaderBean", DataFormat = DataFormat.Default)]
    public List<PBDevilLeaderBean> leaderBean
    {
      get { return _leaderBean; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Holds the same id, state and hpPer as PBDevilLeader plus a long guid at tag 2, which moves
  /// state and hpPer to tags 3 and 4. The two types therefore cannot read each other's bytes field
  /// for field.
  /// </summary>
  [Serializable, ProtoContract(Name=@"PBDevilLeaderBean")]
  public class PBDevilLeaderBean : IExtensible
  {
    private int _id;
    private long _guid;
    private int _state;
    private int _hpPer;
    private IExtension extensionObject;

    public PBDevilLeaderBean() {}
    
    [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// long under TwosComplement: an int64 varint taking up to ten bytes, and exactly ten for any
    /// negative guid.
    /// </summary>
    [ProtoMember(2, IsRequired = true, Name=@"guid", DataFormat = DataFormat.TwosComplement)]
    public long guid
    {
      get { return _guid; }
      set { _guid = value; }
    }
    [ProtoMember(3, IsRequired = true, Name=@"state", DataFormat = DataFormat.TwosComplement)]
    public int state
    {
      get { return _state; }
      set { _state = value; }
    }
    [ProtoMember(4, IsRequired = true, Name=@"hpPer", DataFormat = DataFormat.TwosComplement)]
    public int hpPer
    {
      get { return _hpPer; }
      set { _hpPer = value; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// time is declared first but uses tag 4 and is optional. status, id and openfun are required at
  /// tags 1 to 3.
  /// </summary>
  [Serializable, ProtoContract(Name=@"Activity_Push_Status_response")]
  public class Activity_Push_Status_response : IExtensible
  {
    private int _time = default(int);
    private int _status;
    private int _id;
    private int _openfun;
    private IExtension extensionObject;

    public Activity_Push_Status_response() {}
    
    /// <summary>
    /// Optional with DefaultValue 0: time 0 is left off the wire, while time 60 adds the two bytes
    /// 20 3C (key (4 &lt;&lt; 3) | 0 = 0x20, value 0x3C).
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int time
    {
      get { return _time; }
      set { _time = value; }
    }

    [ProtoMember(1, IsRequired = true, Name=@"status", DataFormat = DataFormat.TwosComplement)]
    public int status
    {
      get { return _status; }
      set { _status = value; }
    }
    [ProtoMember(2, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    [ProtoMember(3, IsRequired = true, Name=@"openfun", DataFormat = DataFormat.TwosComplement)]
    public int openfun
    {
      get { return _openfun; }
      set { _openfun = value; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Request carrying only an int id in tag 1. The response type below also carries an id at tag 1,
  /// alongside two optional sub-messages.
  /// </summary>
  [Serializable, ProtoContract(Name=@"Activity_Panel_Open_request")]
  public class Activity_Panel_Open_request : IExtensible
  {
    private int _id;
    private IExtension extensionObject;

    public Activity_Panel_Open_request() {}
    
    [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Both sub-message properties are optional with DefaultValue null. A null one is not written,
  /// and a received message without that tag leaves it null, so readers must null-check devilInfo
  /// and War_arena_Info before use.
  /// </summary>
  [Serializable, ProtoContract(Name=@"Activity_Panel_Open_response")]
  public class Activity_Panel_Open_response : IExtensible
  {
    private Devil_Panel_Open _devilInfo = null;
    private War_arena_open _War_arena_Info = null;
    private int _id;
    private IExtension extensionObject;

    public Activity_Panel_Open_response() {}
    
    /// <summary>
    /// Tag 2, key 0x12 when present. When the tag appears, protobuf-net creates a Devil_Panel_Open
    /// and reads its fields into it.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"devilInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue(null)]
    public Devil_Panel_Open devilInfo
    {
      get { return _devilInfo; }
      set { _devilInfo = value; }
    }
    /// <summary>
    /// Tag 3, key 0x1A when present; left null when the incoming message lacks it.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"War_arena_Info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue(null)]
    public War_arena_open War_arena_Info
    {
      get { return _War_arena_Info; }
      set { _War_arena_Info = value; }
    }

    /// <summary>
    /// Required id at tag 1, written even when 0 and regardless of which sub-messages are set.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Nested inside Activity_Panel_Open_response.devilInfo. It holds three required scalars and a
  /// readonly list of PBDevilLeader at tag 4.
  /// </summary>
  [Serializable, ProtoContract(Name=@"Devil_Panel_Open")]
  public class Devil_Panel_Open : IExtensible
  {
    private bool _isOpen;
    private int _LeaderTime;
    private int _rageValue;
    private IExtension extensionObject;
    private readonly List<PBDevilLeader> _devils = new List<PBDevilLeader>();

    public Devil_Panel_Open() {}
    
    [ProtoMember(1, IsRequired = true, Name=@"isOpen", DataFormat = DataFormat.Default)]
    public bool isOpen
    {
      get { return _isOpen; }
      set { _isOpen = value; }
    }
    [ProtoMember(2, IsRequired = true, Name=@"LeaderTime", DataFormat = DataFormat.TwosComplement)]
    public int LeaderTime
    {
      get { return _LeaderTime; }
      set { _LeaderTime = value; }
    }
    [ProtoMember(3, IsRequired = true, Name=@"rageValue", DataFormat = DataFormat.TwosComplement)]
    public int rageValue
    {
      get { return _rageValue; }
      set { _rageValue = value; }
    }
    /// <summary>
    /// Repeated sub-message list that is never null. An empty list writes nothing, so a
    /// Devil_Panel_Open with no devils carries only its three scalars.
    /// </summary>
    [ProtoMember(4, Name=@"devils", DataFormat = DataFormat.Default)]
    public List<PBDevilLeader> devils
    {
      get { return _devils; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Element type of Devil_Panel_Open.devils: three required ints at tags 1 to 3, with no guid,
  /// unlike PBDevilLeaderBean.
  /// </summary>
  [Serializable, ProtoContract(Name=@"PBDevilLeader")]
  public class PBDevilLeader : IExtensible
  {
    private int _id;
    private int _state;
    private int _hpPer;
    private IExtension extensionObject;

    public PBDevilLeader() {}
    
    [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    [ProtoMember(2, IsRequired = true, Name=@"state", DataFormat = DataFormat.TwosComplement)]
    public int state
    {
      get { return _state; }
      set { _state = value; }
    }
    [ProtoMember(3, IsRequired = true, Name=@"hpPer", DataFormat = DataFormat.TwosComplement)]
    public int hpPer
    {
      get { return _hpPer; }
      set { _hpPer = value; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Nested inside Activity_Panel_Open_response.War_arena_Info. It holds four required ints and a
  /// repeated Rank_info list at tag 4; state follows the list at tag 5.
  /// </summary>
  [Serializable, ProtoContract(Name=@"War_arena_open")]
  public class War_arena_open : IExtensible
  {
    /// <summary>
    /// The name extar_reward_times is kept as spelled because it also appears in the Name string.
    /// Only tag 1 decides how it is read back.
    /// </summary>
    private int _extar_reward_times;
    private int _my_score;
    private int _my_rank;
    private int _state;
    private IExtension extensionObject;
    private readonly List<Rank_info> _rankInfo = new List<Rank_info>();

    public War_arena_open() {}
    
    [ProtoMember(1, IsRequired = true, Name=@"extar_reward_times", DataFormat = DataFormat.TwosComplement)]
    public int extar_reward_times
    {
      get { return _extar_reward_times; }
      set { _extar_reward_times = value; }
    }
    [ProtoMember(2, IsRequired = true, Name=@"my_score", DataFormat = DataFormat.TwosComplement)]
    public int my_score
    {
      get { return _my_score; }
      set { _my_score = value; }
    }
    [ProtoMember(3, IsRequired = true, Name=@"my_rank", DataFormat = DataFormat.TwosComplement)]
    public int my_rank
    {
      get { return _my_rank; }
      set { _my_rank = value; }
    }
    /// <summary>
    /// Readonly Rank_info list; deserializing into an already filled instance appends entries, so
    /// rank entries from a reused instance accumulate.
    /// </summary>
    [ProtoMember(4, Name=@"rankInfo", DataFormat = DataFormat.Default)]
    public List<Rank_info> rankInfo
    {
      get { return _rankInfo; }
    }

    [ProtoMember(5, IsRequired = true, Name=@"state", DataFormat = DataFormat.TwosComplement)]
    public int state
    {
      get { return _state; }
      set { _state = value; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Two required ints, id and leaderId, at tags 1 and 2. Both are written even when 0, so id 0
  /// with leaderId 0 encodes as 08 00 10 00.
  /// </summary>
  [Serializable, ProtoContract(Name=@"Devil_Leader_Award_request")]
  public class Devil_Leader_Award_request : IExtensible
  {
    private int _id;
    private int _leaderId;
    private IExtension extensionObject;

    public Devil_Leader_Award_request() {}
    
    [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    [ProtoMember(2, IsRequired = true, Name=@"leaderId", DataFormat = DataFormat.TwosComplement)]
    public int leaderId
    {
      get { return _leaderId; }
      set { _leaderId = value; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Holds only a repeated PBPair list. With an empty award list nothing is written, so the message
  /// serializes to zero bytes, and deserializing zero bytes gives an instance with an empty list.
  /// </summary>
  [Serializable, ProtoContract(Name=@"Devil_Leader_Award_response")]
  public class Devil_Leader_Award_response : IExtensible
  {
    private IExtension extensionObject;
    private readonly List<PBPair> _award = new List<PBPair>();

    public Devil_Leader_Award_response() {}
    
    /// <summary>
    /// Each PBPair is written as its own length-delimited entry under key 0x0A, which is (1
    /// &lt;&lt; 3) | 2.
    /// </summary>
    [ProtoMember(1, Name=@"award", DataFormat = DataFormat.Default)]
    public List<PBPair> award
    {
      get { return _award; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
