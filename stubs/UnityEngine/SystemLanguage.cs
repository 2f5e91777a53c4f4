// Stands in for the Unity engine: SystemLanguage.
namespace UnityEngine
{
    public enum SystemLanguage
    {
        Chinese = 6,
        English = 10,
        ChineseSimplified = 40,
        ChineseTraditional = 41,
        Unknown = 42
    }
}
