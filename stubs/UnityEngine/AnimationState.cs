// Stands in for the Unity engine: AnimationState, one clip's play state on an Animation.
namespace UnityEngine
{
    public sealed class AnimationState
    {
        internal float m_StartTime;
        internal bool m_Playing;
        float m_Time;

        public string name { get; set; }
        public AnimationClip clip { get; internal set; }
        public float speed { get; set; }
        public float weight { get; set; }
        public bool enabled { get; set; }
        public int layer { get; set; }
        public WrapMode wrapMode { get; set; }
        public float length { get { return clip != null ? clip.length : 0f; } }

        internal AnimationState(string name, AnimationClip clip)
        {
            this.name = name;
            this.clip = clip;
            speed = 1f;
            weight = 1f;
            wrapMode = clip != null ? clip.wrapMode : WrapMode.Default;
        }

        public float time
        {
            get { return m_Playing ? (Time.time - m_StartTime) * speed : m_Time; }
            set { m_Time = value; m_StartTime = Time.time - (speed != 0f ? value / speed : 0f); }
        }

        internal bool playing
        {
            get
            {
                if (!m_Playing) return false;
                WrapMode mode = wrapMode;
                return mode == WrapMode.Loop || mode == WrapMode.PingPong || mode == WrapMode.ClampForever || speed == 0f || time < length;
            }
        }

        internal void Begin() { m_Playing = true; enabled = true; m_StartTime = Time.time; }
        internal void End() { m_Time = time; m_Playing = false; enabled = false; }

        public void AddMixingTransform(Transform mix) { }
        public void AddMixingTransform(Transform mix, bool recursive) { }
    }
}
