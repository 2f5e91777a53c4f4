/*
 * Runs delayed and repeating callbacks, each registered either from C# with an optional parameter
 * or from Lua, and identified by the integer id that the add methods return. Each call to
 * FixedUpdate adds Time.deltaTime to every live timer and fires a timer once its total elapsed
 * time reaches the next multiple of its duration. A timer is dropped after its allowed number of
 * firings or when Remove is called with its id. Dispose discards all pending timers.
 */
using System;
using System.Collections.Generic;
using LuaInterface;
using UnityEngine;

namespace Core.Manager
{
    //延迟触发
    public class TimerManager : ISingleton<TimerManager> {
        /// <summary>
        /// Holds one registered timer. Exactly one of the two callbacks is set, depending on which
        /// add method created it.
        /// </summary>
        internal class TimeNode
        {
            public int id;
            public float duration;
            public object param;
            public LuaFunction luaCallBack;
            public TimerCallBack csCallBack;
            /// <summary>
            /// Total time accumulated since the timer was added; it is never reset between firings.
            /// </summary>
            public float executedDuration;
            public float executedTimes;
            public int maxTimes = 1; 

            public TimeNode(int id, float duration, int executeTimes, object param, LuaFunction luaCallBack, TimerCallBack csCallBack) {
                this.id = id;
                this.duration = duration;
                this.maxTimes = executeTimes;
                executedDuration = 0;
                executedTimes = 0;
                this.param = param;
                this.luaCallBack = luaCallBack;
                this.csCallBack = csCallBack;
            }
        }

        private int m_idGen = 0;
        private List<TimeNode> m_timers = new List<TimeNode>();

        /// <summary>
        /// Returns the id needed by Remove.
        /// </summary>
        public int Add(float duration, int executeTimes, TimerCallBack callBack, System.Object param = null) {
            m_idGen++;
            // Ids wrap to int.MinValue instead of overflowing, so ids stay distinct until the
            // whole int range has been used.
            if (m_idGen >= int.MaxValue) {
                m_idGen = int.MinValue;
            }

            if (executeTimes == -1) {
                Debug.LogWarning("excuteTimes:" + duration);
            }

            TimeNode node = new TimeNode(m_idGen, duration, executeTimes, param, null, callBack);
            m_timers.Add(node);

            return node.id;
        }
         
        public int LuaAdd(float duration, int executeTimes, LuaFunction callBack) {
            m_idGen++;
            if (m_idGen >= int.MaxValue) {
                m_idGen = int.MinValue;
            }

            TimeNode node = new TimeNode(m_idGen, duration, executeTimes, null, callBack, null);
            m_timers.Add(node);

            return node.id;
        }

        public void Remove(int id) {
            // An unknown id makes Find return null, and removing null leaves the list unchanged.
            TimeNode timer = m_timers.Find((p) => p.id == id);
            m_timers.Remove(timer);
        }

        public override void FixedUpdate() {
            // Iterates over a copy so that callbacks may add or remove timers. The Contains check
            // skips timers removed earlier in the same pass.
            foreach (TimeNode timer in m_timers.ToArray()) {
                if (!m_timers.Contains(timer)) continue;
                timer.executedDuration += Time.deltaTime;
                // Firing n+1 is due at duration*(n+1) of total elapsed time. For example, with
                // duration 2 a timer fires at elapsed times of 2, 4 and 6. Only one firing happens
                // per call, so a large time step is caught up over later calls.
                if (timer.executedDuration >= timer.duration * (timer.executedTimes + 1)) {
                    timer.executedTimes++;
                    if (timer.csCallBack != null) {
                        timer.csCallBack(timer.param);
                    }

                    if (timer.luaCallBack != null) {
                        // Errors raised in Lua are logged, so the remaining timers in the pass
                        // still run.
                        try {
                            timer.luaCallBack.Call(new object[] { timer.param });
                        }catch(Exception e) {
                            Debug.LogError(e.Message);
                        }
                    }

                    // A maxTimes of 0 or less never satisfies this test, so the timer repeats
                    // until Remove is called.
                    if (timer.maxTimes > 0 && timer.executedTimes >= timer.maxTimes) {
                        m_timers.Remove(timer);
                    }                
                }
            }
        }

        public override void Dispose() {
            m_timers.Clear();
        }
    }
}
