// Stands in for the Unity engine: the legacy Animation component; moves nothing, tracks which clip plays and for how long.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class Animation : Behaviour, IEnumerable
    {
        List<AnimationState> m_States = new List<AnimationState>();

        public AnimationClip clip;
        public WrapMode wrapMode;
        public AnimationCullingType cullingType;
        public Bounds localBounds;

        public AnimationState this[string name] { get { return m_States.Find(s => s.name == name); } }

        public bool isPlaying { get { return m_States.Exists(s => s.playing); } }

        public IEnumerator GetEnumerator() { return m_States.ToArray().GetEnumerator(); }

        public AnimationClip GetClip(string name)
        {
            AnimationState s = this[name];
            return s != null ? s.clip : null;
        }

        public void AddClip(AnimationClip clip, string newName)
        {
            RemoveClip(newName);
            m_States.Add(new AnimationState(newName, clip));
        }

        public void AddClip(AnimationClip clip, string newName, int firstFrame, int lastFrame) { AddClip(clip, newName); }
        public void AddClip(AnimationClip clip, string newName, int firstFrame, int lastFrame, bool addLoopFrame) { AddClip(clip, newName); }

        public void RemoveClip(string clipName) { m_States.RemoveAll(s => s.name == clipName); }
        public void RemoveClip(AnimationClip clip) { m_States.RemoveAll(s => s.clip == clip); }

        public bool IsPlaying(string name)
        {
            AnimationState s = this[name];
            return s != null && s.playing;
        }

        public bool Play() { return clip != null ? Play(clip.name, PlayMode.StopSameLayer) : m_States.Count > 0 && Play(m_States[0].name, PlayMode.StopSameLayer); }
        public bool Play(PlayMode mode) { return Play(); }
        public bool Play(string animation) { return Play(animation, PlayMode.StopSameLayer); }

        public bool Play(string animation, PlayMode mode)
        {
            AnimationState s = this[animation];
            if (s == null && clip != null && clip.name == animation)
            {
                AddClip(clip, animation);
                s = this[animation];
            }
            if (s == null) return false;
            foreach (AnimationState other in m_States)
                if (other != s && (mode == PlayMode.StopAll || other.layer == s.layer)) other.End();
            if (s.wrapMode == WrapMode.Default) s.wrapMode = wrapMode;
            s.Begin();
            return true;
        }

        public void CrossFade(string animation) { Play(animation); }
        public void CrossFade(string animation, float fadeLength) { Play(animation); }
        public void CrossFade(string animation, float fadeLength, PlayMode mode) { Play(animation, mode); }
        public void Blend(string animation) { Play(animation); }
        public void Blend(string animation, float targetWeight) { Play(animation); }
        public void Blend(string animation, float targetWeight, float fadeLength) { Play(animation); }
        public AnimationState CrossFadeQueued(string animation) { Play(animation); return this[animation]; }
        public AnimationState CrossFadeQueued(string animation, float fadeLength) { Play(animation); return this[animation]; }

        public void Stop() { foreach (AnimationState s in m_States) s.End(); }

        public void Stop(string name)
        {
            AnimationState s = this[name];
            if (s != null) s.End();
        }

        public void Rewind() { foreach (AnimationState s in m_States) s.time = 0f; }
        public void Rewind(string name) { AnimationState s = this[name]; if (s != null) s.time = 0f; }
    }
}
