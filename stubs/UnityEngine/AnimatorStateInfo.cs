// Stands in for the Unity engine: AnimatorStateInfo.
namespace UnityEngine
{
    public struct AnimatorStateInfo
    {
        internal string m_Name;
        internal float m_NormalizedTime;
        internal float m_Length;
        internal bool m_Loop;

        public int nameHash { get { return Animator.StringToHash(m_Name ?? ""); } }
        public int shortNameHash { get { return nameHash; } }
        public int fullPathHash { get { return nameHash; } }
        public float normalizedTime { get { return m_NormalizedTime; } }
        public float length { get { return m_Length; } }
        public bool loop { get { return m_Loop; } }
        public int tagHash { get { return 0; } }

        public bool IsName(string name) { return m_Name == name || (m_Name != null && name.EndsWith("." + m_Name)); }
        public bool IsTag(string tag) { return false; }
    }
}
