// Stands in for the Unity engine: Coroutine, an IEnumerator the frame loop steps.
using System;
using System.Collections;

namespace UnityEngine
{
    public sealed class Coroutine : YieldInstruction
    {
        internal MonoBehaviour m_Owner;
        internal IEnumerator m_Routine;
        internal object m_Wait;
        internal int m_YieldFrame;
        internal bool m_Done;

        internal Coroutine(MonoBehaviour owner, IEnumerator routine)
        {
            m_Owner = owner;
            m_Routine = routine;
        }

        // Runs until the next yield (or the end).
        internal void Advance()
        {
            bool moved;
            try { moved = m_Routine.MoveNext(); }
            catch (Exception e) { Debug.LogException(e); m_Done = true; return; }
            if (!moved) { m_Done = true; return; }
            m_Wait = m_Routine.Current;
            m_YieldFrame = Time.frameCount;
        }

        // phase: 0 fixed update, 1 after Update
        internal bool Ready(int phase)
        {
            object w = m_Wait;
            if (w is WaitForFixedUpdate) return phase == 0;
            if (phase != 1) return false;
            if (Time.frameCount <= m_YieldFrame) return false;
            if (w is WWW) return ((WWW)w).isDone;
            return true;
        }
    }
}
