// Stands in for the Unity engine: AssetBundleCreateRequest, the result of AssetBundle.CreateFromMemory.
namespace UnityEngine
{
    public class AssetBundleCreateRequest : AsyncOperation
    {
        internal AssetBundle m_Bundle;

        public AssetBundle assetBundle { get { return m_Bundle; } }
    }
}
