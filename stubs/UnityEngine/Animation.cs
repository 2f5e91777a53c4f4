// Stands in for the Unity engine: the legacy Animation component; moves nothing, tracks which clip plays and for how long.
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class Animation : Behaviour
    {
        List<AnimationState> m_States = new List<AnimationState>();

        public AnimationClip clip;
        public AnimationCullingType cullingType;

        public AnimationState this[string name] { get { return m_States.Find(s => s.name == name); } }

        public AnimationClip GetClip(string name)
        {
            AnimationState s = this[name];
            return s != null ? s.clip : null;
        }

        public void AddClip(AnimationClip clip, string newName)
        {
            m_States.RemoveAll(s => s.name == newName);
            m_States.Add(new AnimationState(newName, clip));
        }

        public bool IsPlaying(string name)
        {
            AnimationState s = this[name];
            return s != null && s.playing;
        }

        public bool Play() { return clip != null ? Play(clip.name) : m_States.Count > 0 && Play(m_States[0].name); }

        // Plays the clip of that name from its start, stopping the others (there is one layer).
        public bool Play(string animation)
        {
            if (this[animation] == null && clip != null && clip.name == animation) AddClip(clip, animation);
            AnimationState state = this[animation];
            if (state == null) return false;
            foreach (AnimationState s in m_States) s.End();
            state.Begin();
            return true;
        }

        public void CrossFade(string animation, float fadeLength, PlayMode mode) { Play(animation); }

        public void Stop() { foreach (AnimationState s in m_States) s.End(); }

        public void Stop(string name)
        {
            AnimationState s = this[name];
            if (s != null) s.End();
        }

        public void Rewind(string name)
        {
            AnimationState s = this[name];
            if (s != null) s.Rewind();
        }
    }
}
