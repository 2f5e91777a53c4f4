// Stands in for the Unity engine: AnimationState, one clip's play state on an Animation.
namespace UnityEngine
{
    [System.Serializable]
    public sealed class AnimationState
    {
        float m_Time;
        float m_Since;
        float m_Speed = 1f;
        bool m_Playing;

        AnimationState() { }

        internal AnimationState(string name, AnimationClip clip)
        {
            this.name = name;
            this.clip = clip;
        }

        public string name { get; private set; }
        public AnimationClip clip { get; private set; }

        public float speed
        {
            get { return m_Speed; }
            set { m_Time = time; m_Since = Time.time; m_Speed = value; }
        }

        public float time { get { return m_Playing ? m_Time + (Time.time - m_Since) * m_Speed : m_Time; } }

        // Playing until the clip's length has passed (a stopped clock, speed 0, keeps it playing).
        internal bool playing { get { return m_Playing && (clip == null || m_Speed == 0f || time < clip.length); } }

        internal void Begin() { m_Time = 0f; m_Since = Time.time; m_Playing = true; }
        internal void End() { m_Time = time; m_Playing = false; }
        internal void Rewind() { m_Time = 0f; m_Since = Time.time; }
    }
}
