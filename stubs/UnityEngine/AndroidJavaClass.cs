// Stands in for the Unity engine: AndroidJavaClass; see AndroidJavaObject.
namespace UnityEngine
{
    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(className) { }
    }
}
