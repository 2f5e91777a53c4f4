// Stands in for the Unity engine: AnimationClip; keeps its length, curves and events.
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class AnimationClip : Object
    {
        List<AnimationEvent> m_Events = new List<AnimationEvent>();

        public float length { get; set; }
        public float frameRate { get; set; }
        public WrapMode wrapMode { get; set; }
        public bool legacy { get; set; }
        public Bounds localBounds { get; set; }

        public AnimationClip() { length = 1f; frameRate = 30f; legacy = true; }

        public AnimationEvent[] events { get { return m_Events.ToArray(); } set { m_Events = new List<AnimationEvent>(value); } }

        public void AddEvent(AnimationEvent evt) { m_Events.Add(evt); }
    }
}
