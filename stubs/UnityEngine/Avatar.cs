// Stands in for the Unity engine: Avatar.
namespace UnityEngine
{
    public class Avatar : Object
    {
        public bool isValid { get { return true; } }
        public bool isHuman { get; set; }
    }
}
