// Stands in for the Unity engine: AssetBundleRequest, the result of AssetBundle.LoadAsync.
namespace UnityEngine
{
    public class AssetBundleRequest : AsyncOperation
    {
        internal Object m_Asset;

        public Object asset { get { return m_Asset; } }
    }
}
