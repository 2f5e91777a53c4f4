// Stands in for the Unity engine: MonoBehaviour, a script whose Awake/Start/Update... the frame loop (Engine) calls.
using System.Collections;

namespace UnityEngine
{
    public class MonoBehaviour : Behaviour
    {
        internal bool m_Awoken { get; set; }
        internal bool m_Started { get; set; }
        internal bool m_OnEnableCalled { get; set; }

        public Coroutine StartCoroutine(IEnumerator routine) { return Engine.StartCoroutine(this, routine); }

        public void StopAllCoroutines() { Engine.StopCoroutines(this); }

        public static void print(object message) { Debug.Log(message); }
    }
}
