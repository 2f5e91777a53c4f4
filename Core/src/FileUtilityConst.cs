// 资源文件辅助工具 
public class FileUtilityConst 
{ 
    /// <summary>
    /// Folder names, extensions and name fragments kept as string constants. Because they are
    /// const, their values are copied into callers at compile time, so callers in other assemblies
    /// must be recompiled to see a change.
    /// </summary>
    public const string DataRoot = "documents"; 
    public const string MODEL = "model"; 
    public const string PREFAB = "prefab"; 
    public const string SKILL = "skill"; 
    public const string STORY = "story"; 
    public const string ATLAS = "atlas"; 
    public const string EFFECT = "effect"; 
    public const string UI = "ui"; 
    public const string AUDIO = "audio"; 
    /// <summary>
    /// Letter case differs between entries (Animation, Ios, .Asset), which matters wherever names
    /// are compared or looked up case-sensitively.
    /// </summary>
    public const string ANIMATION = "Animation"; 
    public const string SCENE = "scene"; 
    public const string MONSTER_SET = "monsterSet"; 
    public const string IMAGE = "image"; 
    public const string ios = "Ios"; 
    public const string android = "Android"; 
    public const string none = "None"; 
    public const string Asset = ".Asset"; 
    public const string Config = ".Config"; 
    public const string C_ = "_"; 
    /// <summary>
    /// A string, not a char, and always a forward slash, whatever the platform's own separator is.
    /// </summary>
    public const string DirectorySeparatorChar = "/";
    public const string MAP = "map";
    public const string DATA = ".data"; 
    /// <summary>
    /// Each fragment carries its own leading and trailing underscore; C_ is the bare underscore.
    /// </summary>
    public const string _Role_Skin_ = "_Role_Skin_"; 
    public const string _Weapon01_ = "_Weapon01_"; 
    public const string _Weapon02_ = "_Weapon02_"; 
    public const string _Weapon03_ = "_Weapon03_"; 
    public const string _Skin_ = "_Skin_"; 
    public const string _Weapon01_Skin_ = "_Weapon01_Skin_"; 
    public const string _Weapon02_Skin_ = "_Weapon02_Skin_"; 
    public const string _Weapon03_Skin_ = "_Weapon03_Skin_"; 
    public const string Voice = "yunva_audio"; 
    public const string PrivateChat = "private_chat"; 
    public const string Version = "Version"; 
}
