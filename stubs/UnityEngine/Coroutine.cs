// Stands in for the Unity engine: Coroutine, an IEnumerator the frame loop steps (nested IEnumerators run inline).
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class Coroutine : YieldInstruction
    {
        internal MonoBehaviour m_Owner;
        internal Stack<IEnumerator> m_Stack = new Stack<IEnumerator>();
        internal object m_Wait;
        internal int m_YieldFrame;
        internal bool m_Done;

        internal Coroutine(MonoBehaviour owner, IEnumerator routine)
        {
            m_Owner = owner;
            m_Stack.Push(routine);
        }

        // Runs until the next yield that waits (or the end).
        internal void Advance()
        {
            while (!m_Done)
            {
                IEnumerator top = m_Stack.Peek();
                bool moved;
                try { moved = top.MoveNext(); }
                catch (Exception e) { Debug.LogException(e); m_Done = true; return; }
                if (!moved)
                {
                    m_Stack.Pop();
                    if (m_Stack.Count == 0) m_Done = true;
                    continue;
                }
                object current = top.Current;
                if (current is IEnumerator) { m_Stack.Push((IEnumerator)current); continue; }
                m_Wait = current;
                m_YieldFrame = Time.frameCount;
                return;
            }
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
