// Stands in for the Unity engine: AndroidJavaProxy; no Java calls arrive here.
namespace UnityEngine
{
    public class AndroidJavaProxy
    {
        public readonly string javaInterfaceName;

        public AndroidJavaProxy(string javaInterface) { javaInterfaceName = javaInterface; }

        public virtual AndroidJavaObject Invoke(string methodName, object[] args) { return null; }
    }
}
