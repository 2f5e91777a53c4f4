// Stands in for the Unity engine: MonoBehaviour, a script whose Awake/Start/Update... the frame loop (Engine) calls.
using System.Collections;

namespace UnityEngine
{
    public class MonoBehaviour : Behaviour
    {
        internal bool m_Awoken { get; set; }
        internal bool m_Started { get; set; }
        internal bool m_OnEnableCalled { get; set; }

        public Coroutine StartCoroutine(IEnumerator routine) { return Engine.StartCoroutine(this, routine, null); }

        public Coroutine StartCoroutine(string methodName) { return StartCoroutine(methodName, null); }

        public Coroutine StartCoroutine(string methodName, object value)
        {
            object result;
            Engine.CallByName(this, methodName, value, out result);
            IEnumerator routine = result as IEnumerator;
            return routine == null ? null : Engine.StartCoroutine(this, routine, methodName);
        }

        public void StopAllCoroutines() { Engine.StopCoroutines(this, null); }

        public void Invoke(string methodName, float time) { Engine.AddInvoke(this, methodName, time, -1f); }
        public void InvokeRepeating(string methodName, float time, float repeatRate) { Engine.AddInvoke(this, methodName, time, repeatRate); }

        public static void print(object message) { Debug.Log(message); }
    }
}
