// Stands in for the Unity engine: Animator; moves nothing, keeps parameters and the state last played.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Animator : Behaviour
    {
        Dictionary<string, object> m_Params = new Dictionary<string, object>();
        string m_State;
        float m_StateStart;

        public float speed = 1f;
        public bool applyRootMotion;
        public AnimatorCullingMode cullingMode;
        public RuntimeAnimatorController runtimeAnimatorController;
        public Avatar avatar;
        public bool logWarnings = true;

        public int layerCount { get { return 1; } }
        public bool isInitialized { get { return true; } }

        public static int StringToHash(string name)
        {
            int h = 0;
            foreach (char c in name) h = h * 31 + c;
            return h;
        }

        T Get<T>(string name)
        {
            object v;
            return m_Params.TryGetValue(name, out v) && v is T ? (T)v : default(T);
        }

        public void SetFloat(string name, float value) { m_Params[name] = value; }
        public void SetFloat(string name, float value, float dampTime, float deltaTime) { m_Params[name] = value; }
        public float GetFloat(string name) { return Get<float>(name); }
        public void SetBool(string name, bool value) { m_Params[name] = value; }
        public bool GetBool(string name) { return Get<bool>(name); }
        public void SetInteger(string name, int value) { m_Params[name] = value; }
        public int GetInteger(string name) { return Get<int>(name); }
        public void SetTrigger(string name) { m_Params[name] = true; }
        public void ResetTrigger(string name) { m_Params[name] = false; }

        public void Play(string stateName) { Play(stateName, -1, 0f); }
        public void Play(string stateName, int layer) { Play(stateName, layer, 0f); }

        public void Play(string stateName, int layer, float normalizedTime)
        {
            m_State = stateName;
            m_StateStart = Time.time - normalizedTime * StateLength();
        }

        public void CrossFade(string stateName, float transitionDuration) { Play(stateName, -1, 0f); }
        public void CrossFade(string stateName, float transitionDuration, int layer) { Play(stateName, layer, 0f); }
        public void CrossFade(string stateName, float transitionDuration, int layer, float normalizedTime) { Play(stateName, layer, normalizedTime); }

        float StateLength()
        {
            if (runtimeAnimatorController != null)
                foreach (AnimationClip c in runtimeAnimatorController.animationClips)
                    if (c != null && c.name == m_State) return c.length;
            return 1f;
        }

        public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex)
        {
            AnimatorStateInfo info = new AnimatorStateInfo();
            info.m_Name = m_State;
            info.m_Length = StateLength();
            info.m_NormalizedTime = info.m_Length > 0f ? (Time.time - m_StateStart) * speed / info.m_Length : 0f;
            return info;
        }

        public AnimatorStateInfo GetNextAnimatorStateInfo(int layerIndex) { return new AnimatorStateInfo(); }
        public bool IsInTransition(int layerIndex) { return false; }
        public float GetLayerWeight(int layerIndex) { return 1f; }
        public void SetLayerWeight(int layerIndex, float weight) { }
        public void Rebind() { }
        public void Update(float deltaTime) { }
    }
}
