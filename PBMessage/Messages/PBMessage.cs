/*
 * Declares the protobuf-net wire contracts for a message envelope, small key/value and tuple
 * records, parameter lists, and the login, reconnection, role and keepalive payloads. Each class
 * is a passive data holder with one private backing field per property. protobuf-net reads the
 * ProtoMember tag numbers and formats by reflection to serialize instances and rebuild them.
 * PBPairList, PBPair64List and Login_response nest other contracts from this file, and
 * login_Role_response nests PBRoleSimpInfo as a sub-message. Every class implements IExtensible,
 * so fields whose tags a contract does not declare are kept from the wire and written back out
 * rather than dropped.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace PBMessage {
    /// <summary>
    /// The wire identifies fields by tag number, not by property name or by the Name strings.
    /// Changing or reusing a number breaks compatibility with peers built against the old layout.
    /// Renaming a property does not.
    /// </summary>
    [Serializable, ProtoContract(Name = "PBMessage")]
    public class PBMessage : IExtensible {
        private int _code;
        /// <summary>
        /// IsRequired = true makes protobuf-net write code even when it is 0, so a reader always
        /// sees tag 1. TwosComplement is a plain varint: 300 encodes as two bytes (0xAC 0x02),
        /// while any negative value is sign-extended and takes ten bytes.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = "code", DataFormat = DataFormat.TwosComplement)]
        public int code {
            get { return _code; }
            set { _code = value; }
        }

        /// <summary>
        /// Null counts as absent, so the field is skipped when writing. A reader that gets no tag 2
        /// keeps the initializer's null. When the field is present the bytes go out
        /// length-prefixed, and the serializer does not look inside them.
        /// </summary>
        private byte[] _content = null;
        [System.ComponentModel.DefaultValue(null)]
        [ProtoMember(2, IsRequired = false, Name = "content", DataFormat = DataFormat.Default)]
        public byte[] content {
            get { return _content; }
            set { _content = value; }
        }

        /// <summary>
        /// The initializer must match DefaultValue. protobuf-net omits result when it equals 0, and
        /// the reader does not assign DefaultValue; it keeps whatever the constructor set. With an
        /// initializer of 5, a sender's 0 would be left off the wire and arrive as 5.
        /// </summary>
        private int _result = 0;
        [System.ComponentModel.DefaultValue(0)]
        [ProtoMember(3, IsRequired = false, Name = "result", DataFormat = DataFormat.TwosComplement)]
        public int result {
            get { return _result; }
            set { _result = value; }
        }

        /// <summary>
        /// The list is get-only and readonly, so it is never null, and protobuf-net fills it by
        /// calling Add on the existing list. Each string is written as its own tag-4 entry, and an
        /// empty list writes nothing. Deserializing into an instance that already holds items
        /// appends to them rather than replacing them.
        /// </summary>
        private readonly List<string> _resultParams = new List<string>();
        [ProtoMember(4, Name = "resultParams", DataFormat = DataFormat.Default)]
        public List<string> resultParams {
            get { return _resultParams; }
        }

        #region Implementation of IExtensible
        /// <summary>
        /// Holds fields whose tags this contract does not declare. GetExtensionObject creates the
        /// store only when createIfMissing is true, so instances that never see unknown data
        /// allocate nothing. Those stored fields are written back on reserialization, which lets a
        /// build with fewer fields pass a message on unchanged.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        #endregion
    }

    /// <summary>
    /// Both members are required, so even a pair of zeros writes both tags. That comes to four
    /// bytes: 0x08 0x00 for key and 0x10 0x00 for value.
    /// </summary>
    [Serializable, ProtoContract(Name = "PBPair")]
    public class PBPair : IExtensible {
        private int _key;
        [ProtoMember(1, IsRequired = true, Name = "key", DataFormat = DataFormat.TwosComplement)]
        public int key {
            get { return _key; }
            set { _key = value; }
        }

        private int _value;
        [ProtoMember(2, IsRequired = true, Name = "value", DataFormat = DataFormat.TwosComplement)]
        public int value {
            get { return _value; }
            set { _value = value; }
        }

        #region Implementation of IExtensible
        /// <summary>
        /// Keeps unknown tags the same way as the other contracts here, so extra fields from a
        /// newer peer survive a read-and-write cycle.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        #endregion
    }

    /// <summary>
    /// Same layout as PBPair but with a 64-bit key. Varints do not depend on the declared width,
    /// and negative ints are sign-extended to 64 bits, so any key inside the int range encodes to
    /// exactly the bytes PBPair would produce.
    /// </summary>
    [Serializable, ProtoContract(Name = "PBPair64")]
    public class PBPair64 : IExtensible {
        private long _key;
        [ProtoMember(1, IsRequired = true, Name = "key", DataFormat = DataFormat.TwosComplement)]
        public long key {
            get { return _key; }
            set { _key = value; }
        }

        private int _value;
        [ProtoMember(2, IsRequired = true, Name = "value", DataFormat = DataFormat.TwosComplement)]
        public int value {
            get { return _value; }
            set { _value = value; }
        }

        #region Implementation of IExtensible
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        #endregion
    }

    [Serializable, ProtoContract(Name = "PBPairList")]
    public class PBPairList : IExtensible {
        /// <summary>
        /// Readonly and never null. Each PBPair goes out as a separate length-prefixed tag-1
        /// record, so two pairs of zeros cost 2 × (1 tag byte + 1 length byte + 4 body bytes) = 12
        /// bytes.
        /// </summary>
        private readonly List<PBPair> _values = new List<PBPair>();
        [ProtoMember(1, Name = "values", DataFormat = DataFormat.Default)]
        public List<PBPair> values {
            get { return _values; }
        }

        #region Implementation of IExtensible
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        #endregion
    }

    [Serializable, ProtoContract(Name = "PBPair64List")]
    public class PBPair64List : IExtensible {
        /// <summary>
        /// Same shape as PBPairList but holding PBPair64 records. An empty list produces an empty
        /// message body.
        /// </summary>
        private readonly List<PBPair64> _values = new List<PBPair64>();
        [ProtoMember(1, Name = "values", DataFormat = DataFormat.Default)]
        public List<PBPair64> values {
            get { return _values; }
        }

        #region Implementation of IExtensible
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        #endregion
    }

    /// <summary>
    /// key is a length-prefixed UTF-8 string and is always written because it is required. It has
    /// no initializer and stays null until assigned.
    /// </summary>
    [Serializable, ProtoContract(Name = "PBPairStr")]
    public class PBPairStr : IExtensible {
        private string _key;
        [ProtoMember(1, IsRequired = true, Name = "key", DataFormat = DataFormat.Default)]
        public string key {
            get { return _key; }
            set { _key = value; }
        }

        private int _value;
        [ProtoMember(2, IsRequired = true, Name = "value", DataFormat = DataFormat.TwosComplement)]
        public int value {
            get { return _value; }
            set { _value = value; }
        }

        #region Implementation of IExtensible
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        #endregion
    }

    /// <summary>
    /// All three ints are required, so tags 1, 2 and 3 appear even when every value is zero. Each
    /// value is a varint, where negatives cost ten bytes.
    /// </summary>
    [Serializable, ProtoContract(Name = "PBThree")]
    public class PBThree : IExtensible {
        private int _id;
        [ProtoMember(1, IsRequired = true, Name = "id", DataFormat = DataFormat.TwosComplement)]
        public int id {
            get { return _id; }
            set { _id = value; }
        }

        private int _type;
        [ProtoMember(2, IsRequired = true, Name = "type", DataFormat = DataFormat.TwosComplement)]
        public int type {
            get { return _type; }
            set { _type = value; }
        }

        private int _value;
        [ProtoMember(3, IsRequired = true, Name = "value", DataFormat = DataFormat.TwosComplement)]
        public int value {
            get { return _value; }
            set { _value = value; }
        }

        #region Implementation of IExtensible
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        #endregion
    }

    /// <summary>
    /// Same as PBThree but with a 64-bit id. An id inside the int range produces the same bytes
    /// PBThree would.
    /// </summary>
    [Serializable, ProtoContract(Name = "PBThree64")]
    public class PBThree64 : IExtensible {
        private long _id;
        [ProtoMember(1, IsRequired = true, Name = "id", DataFormat = DataFormat.TwosComplement)]
        public long id {
            get { return _id; }
            set { _id = value; }
        }

        private int _type;
        [ProtoMember(2, IsRequired = true, Name = "type", DataFormat = DataFormat.TwosComplement)]
        public int type {
            get { return _type; }
            set { _type = value; }
        }

        private int _value;
        [ProtoMember(3, IsRequired = true, Name = "value", DataFormat = DataFormat.TwosComplement)]
        public int value {
            get { return _value; }
            set { _value = value; }
        }

        #region Implementation of IExtensible
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        #endregion
    }

    /// <summary>
    /// All three members are optional with defaults that match their initializers. A default
    /// instance serializes to zero bytes and reads back with the same values, which come from the
    /// constructor rather than from the wire.
    /// </summary>
    [Serializable, ProtoContract(Name = "PBString")]
    public class PBString : IExtensible {
        private int _key = 0;
        [ProtoMember(1, IsRequired = false, Name = "key", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int key {
            get { return _key; }
            set { _key = value; }
        }

        /// <summary>
        /// Starts as "" rather than null to match DefaultValue(""). An empty name is therefore
        /// omitted, and a reader sees "" rather than null.
        /// </summary>
        private string _name = "";
        [ProtoMember(2, IsRequired = false, Name = "name", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string name {
            get { return _name; }
            set { _name = value; }
        }

        private int _value = 0;
        [ProtoMember(3, IsRequired = false, Name = "value", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int value {
            get { return _value; }
            set { _value = value; }
        }

        #region Implementation of IExtensible
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        #endregion
    }

    [Serializable, ProtoContract(Name = "PBString64")]
    public class PBString64 : IExtensible {
        /// <summary>
        /// The 64-bit counterpart of PBString's key, omitted from the output when it is 0.
        /// </summary>
        private long _key = 0L;
        [ProtoMember(1, IsRequired = false, Name = "key", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(long))]
        public long key {
            get { return _key; }
            set { _key = value; }
        }

        private string _name = "";
        [ProtoMember(2, IsRequired = false, Name = "name", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string name {
            get { return _name; }
            set { _name = value; }
        }

        private int _value = 0;
        [ProtoMember(3, IsRequired = false, Name = "value", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int value {
            get { return _value; }
            set { _value = value; }
        }

        #region Implementation of IExtensible
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        #endregion
    }

    [Serializable, ProtoContract(Name = "PBIntParams")]
    public class PBIntParams : IExtensible {
        /// <summary>
        /// Not packed, so each element carries its own tag byte. For example, [1, -1] writes 0x08
        /// 0x01, then 0x08 followed by ten bytes for -1, for 13 bytes in total.
        /// </summary>
        private readonly List<int> _paramList = new List<int>();
        [ProtoMember(1, Name = "paramList", DataFormat = DataFormat.TwosComplement)]
        public List<int> paramList {
            get { return _paramList; }
        }

        #region Implementation of IExtensible
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        #endregion
    }

    [Serializable, ProtoContract(Name = "PBFloatParams")]
    public class PBFloatParams : IExtensible {
        private readonly List<float> _paramList = new List<float>();
        /// <summary>
        /// FixedSize stores each float as four little-endian bytes after the one-byte tag 0x0D.
        /// Every element costs five bytes whatever its value, including 0.
        /// </summary>
        [ProtoMember(1, Name = "paramList", DataFormat = DataFormat.FixedSize)]
        public List<float> paramList {
            get { return _paramList; }
        }

        #region Implementation of IExtensible
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        #endregion
    }

    [Serializable, ProtoContract(Name = "PBStrParams")]
    public class PBStrParams : IExtensible {
        /// <summary>
        /// Each string is written as its own length-prefixed tag-1 entry. Empty strings still
        /// produce an entry, so they are kept in the list with their position.
        /// </summary>
        private readonly List<string> _paramList = new List<string>();
        [ProtoMember(1, Name = "paramList", DataFormat = DataFormat.Default)]
        public List<string> paramList {
            get { return _paramList; }
        }

        #region Implementation of IExtensible
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        #endregion
    }

    [Serializable, ProtoContract(Name = "PBLogger")]
    public class PBLogger : IExtensible {
        private int _type;
        /// <summary>
        /// type is required and is written even when 0.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = "type", DataFormat = DataFormat.TwosComplement)]
        public int type {
            get { return _type; }
            set { _type = value; }
        }

        /// <summary>
        /// A repeated varint list. Small non-negative entries stay short, but each negative entry
        /// costs ten bytes plus its tag.
        /// </summary>
        private readonly List<long> _content = new List<long>();
        [ProtoMember(2, Name = "content", DataFormat = DataFormat.TwosComplement)]
        public List<long> content {
            get { return _content; }
        }

        #region Implementation of IExtensible
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        #endregion
    }

    [Serializable, ProtoContract(Name = "gm_request")]
    public class gm_request : IExtensible {
        /// <summary>
        /// Required, with no initializer, so it is null until assigned.
        /// </summary>
        private string _gm_string;
        [ProtoMember(1, IsRequired = true, Name = "gm_string", DataFormat = DataFormat.Default)]
        public string gm_string {
            get { return _gm_string; }
            set { _gm_string = value; }
        }

        /// <summary>
        /// Optional and omitted when 0. A reader that gets no tag 2 keeps its 0 initializer, so an
        /// unset roleId and an explicit 0 look the same.
        /// </summary>
        private long _roleId = 0L;
        [ProtoMember(2, IsRequired = false, Name = "roleId", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(long))]
        public long roleId {
            get { return _roleId; }
            set { _roleId = value; }
        }

        #region Implementation of IExtensible
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        #endregion
    }

    [Serializable, ProtoContract(Name = "Reconnection_request")]
    public class Reconnection_request : IExtensible {
        private string _login_accounts;
        [ProtoMember(1, IsRequired = true, Name = "login_accounts", DataFormat = DataFormat.Default)]
        public string login_accounts {
            get { return _login_accounts; }
            set { _login_accounts = value; }
        }

        /// <summary>
        /// Required, so id is always written. It is a 64-bit varint, where negatives take ten
        /// bytes.
        /// </summary>
        private long _id;
        [ProtoMember(2, IsRequired = true, Name = "id", DataFormat = DataFormat.TwosComplement)]
        public long id {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// Skipped when it equals "", so an empty token and an unset one look the same to a reader.
        /// </summary>
        private string _token = "";
        [ProtoMember(3, IsRequired = false, Name = "token", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string token {
            get { return _token; }
            set { _token = value; }
        }

        #region Implementation of IExtensible
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        #endregion
    }

    [Serializable, ProtoContract(Name = "Login_request")]
    public class Login_request : IExtensible {
        /// <summary>
        /// The only required member of Login_request. The other sixteen members are optional and
        /// are each dropped from the output when they equal their initializer, so a request holding
        /// just an account name carries a single field.
        /// </summary>
        private string _login_accounts;
        [ProtoMember(1, IsRequired = true, Name = "login_accounts", DataFormat = DataFormat.Default)]
        public string login_accounts {
            get { return _login_accounts; }
            set { _login_accounts = value; }
        }

        /// <summary>
        /// An int varint with a default of 0. It is omitted at 0 and stays 0 on the reader.
        /// </summary>
        private int _pfType = 0;
        [ProtoMember(2, IsRequired = false, Name = "pfType", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int pfType {
            get { return _pfType; }
            set { _pfType = value; }
        }

        private string _brand = "";
        [ProtoMember(3, IsRequired = false, Name = "brand", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string brand {
            get { return _brand; }
            set { _brand = value; }
        }

        private string _channel = "";
        [ProtoMember(4, IsRequired = false, Name = "channel", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string channel {
            get { return _channel; }
            set { _channel = value; }
        }

        private int _gender = 0;
        [ProtoMember(5, IsRequired = false, Name = "gender", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int gender {
            get { return _gender; }
            set { _gender = value; }
        }

        private int _netType = 0;
        [ProtoMember(6, IsRequired = false, Name = "netType", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int netType {
            get { return _netType; }
            set { _netType = value; }
        }

        private string _operators = "";
        [ProtoMember(7, IsRequired = false, Name = "operators", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string operators {
            get { return _operators; }
            set { _operators = value; }
        }

        private string _osVersion = "";
        [ProtoMember(8, IsRequired = false, Name = "osVersion", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string osVersion {
            get { return _osVersion; }
            set { _osVersion = value; }
        }

        private string _province = "";
        [ProtoMember(9, IsRequired = false, Name = "province", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string province {
            get { return _province; }
            set { _province = value; }
        }

        private string _resolution = "";
        [ProtoMember(10, IsRequired = false, Name = "resolution", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string resolution {
            get { return _resolution; }
            set { _resolution = value; }
        }

        private int _age = 0;
        [ProtoMember(11, IsRequired = false, Name = "age", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int age {
            get { return _age; }
            set { _age = value; }
        }

        private string _version = "";
        [ProtoMember(12, IsRequired = false, Name = "version", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string version {
            get { return _version; }
            set { _version = value; }
        }

        private int _sid = 0;
        [ProtoMember(13, IsRequired = false, Name = "sid", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int sid {
            get { return _sid; }
            set { _sid = value; }
        }

        private string _token = "";
        [ProtoMember(14, IsRequired = false, Name = "token", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string token {
            get { return _token; }
            set { _token = value; }
        }

        private int _id = 0;
        [ProtoMember(15, IsRequired = false, Name = "id", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int id {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// Tags 16 and above need a two-byte field key. For a varint, (16 &lt;&lt; 3) | 0 = 128
        /// does not fit in seven bits, whereas tag 15 gives 120 and fits in one byte.
        /// </summary>
        private int _appid = 0;
        [ProtoMember(16, IsRequired = false, Name = "appid", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int appid {
            get { return _appid; }
            set { _appid = value; }
        }

        /// <summary>
        /// The last optional string in Login_request, omitted when it equals "" like the other
        /// string members.
        /// </summary>
        private string _sign = "";
        [ProtoMember(17, IsRequired = false, Name = "sign", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string sign {
            get { return _sign; }
            set { _sign = value; }
        }

        #region Implementation of IExtensible
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        #endregion
    }

    [Serializable, ProtoContract(Name = "Login_response")]
    public class Login_response : IExtensible {
        /// <summary>
        /// Each role is written as a nested, length-prefixed PBRoleInfo under tag 1. An empty list
        /// writes nothing, so a reader cannot tell an empty list from a missing field.
        /// </summary>
        private readonly List<PBRoleInfo> _role_list = new List<PBRoleInfo>();
        [ProtoMember(1, Name = "role_list", DataFormat = DataFormat.Default)]
        public List<PBRoleInfo> role_list {
            get { return _role_list; }
        }

        #region Implementation of IExtensible
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        #endregion
    }

    [Serializable, ProtoContract(Name = "PBRoleInfo")]
    public class PBRoleInfo : IExtensible {
        /// <summary>
        /// All six members of PBRoleInfo are required and are always written in tag order,
        /// including zeros.
        /// </summary>
        private long _guid;
        [ProtoMember(1, IsRequired = true, Name = "guid", DataFormat = DataFormat.TwosComplement)]
        public long guid {
            get { return _guid; }
            set { _guid = value; }
        }

        private int _jobId;
        [ProtoMember(2, IsRequired = true, Name = "jobId", DataFormat = DataFormat.TwosComplement)]
        public int jobId {
            get { return _jobId; }
            set { _jobId = value; }
        }

        /// <summary>
        /// name has no initializer and stays null until assigned.
        /// </summary>
        private string _name;
        [ProtoMember(3, IsRequired = true, Name = "name", DataFormat = DataFormat.Default)]
        public string name {
            get { return _name; }
            set { _name = value; }
        }

        private int _level;
        [ProtoMember(4, IsRequired = true, Name = "level", DataFormat = DataFormat.TwosComplement)]
        public int level {
            get { return _level; }
            set { _level = value; }
        }

        private int _fashion_pos_1;
        [ProtoMember(5, IsRequired = true, Name = "fashion_pos_1", DataFormat = DataFormat.TwosComplement)]
        public int fashion_pos_1 {
            get { return _fashion_pos_1; }
            set { _fashion_pos_1 = value; }
        }

        private int _fashion_pos_2;
        [ProtoMember(6, IsRequired = true, Name = "fashion_pos_2", DataFormat = DataFormat.TwosComplement)]
        public int fashion_pos_2 {
            get { return _fashion_pos_2; }
            set { _fashion_pos_2 = value; }
        }

        #region Implementation of IExtensible
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        #endregion
    }

    [Serializable, ProtoContract(Name = "keepalive_response")]
    public class keepalive_response : IExtensible {
        /// <summary>
        /// nowTime is carried as a 32-bit int varint and is always written because it is required.
        /// </summary>
        private int _nowTime;
        [ProtoMember(1, IsRequired = true, Name = "nowTime", DataFormat = DataFormat.TwosComplement)]
        public int nowTime {
            get { return _nowTime; }
            set { _nowTime = value; }
        }

        #region Implementation of IExtensible
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        #endregion
    }

    [Serializable, ProtoContract(Name = "login_Role_request")]
    public class login_Role_request : IExtensible {
        /// <summary>
        /// A required 64-bit varint, always written even when 0.
        /// </summary>
        private long _guid;
        [ProtoMember(1, IsRequired = true, Name = "guid", DataFormat = DataFormat.TwosComplement)]
        public long guid {
            get { return _guid; }
            set { _guid = value; }
        }

        #region Implementation of IExtensible
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        #endregion
    }

    [Serializable, ProtoContract(Name = "login_Role_response")]
    public class login_Role_response : IExtensible {
        /// <summary>
        /// Required, with no initializer, so role is null until assigned. When it is set, it is
        /// written as a length-prefixed nested message under tag 1.
        /// </summary>
        private PBRoleSimpInfo _role;
        [ProtoMember(1, IsRequired = true, Name = "role", DataFormat = DataFormat.Default)]
        public PBRoleSimpInfo role {
            get { return _role; }
            set { _role = value; }
        }

        #region Implementation of IExtensible
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        #endregion
    }
}
