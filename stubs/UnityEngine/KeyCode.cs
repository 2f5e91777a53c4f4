// Stands in for the Unity engine: KeyCode (the keys the code asks about, and the mouse buttons).
namespace UnityEngine
{
    public enum KeyCode
    {
        None = 0,
        Escape = 27,
        O = 111,
        P = 112,
        Mouse0 = 323,
        Mouse1 = 324,
        Mouse2 = 325
    }
}
