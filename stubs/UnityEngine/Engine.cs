// Stands in for the Unity engine's player loop: the host calls Engine.Step() once a frame (or Engine.Run).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;

namespace UnityEngine
{
    public static class Engine
    {
        static List<GameObject> s_Objects = new List<GameObject>();
        static List<MonoBehaviour> s_Behaviours = new List<MonoBehaviour>();
        static List<Coroutine> s_Coroutines = new List<Coroutine>();
        static List<KeyValuePair<Object, float>> s_Destroys = new List<KeyValuePair<Object, float>>();
        static Dictionary<Type, Dictionary<string, MethodInfo[]>> s_Methods = new Dictionary<Type, Dictionary<string, MethodInfo[]>>();
        static float s_LastRealtime = -1f;

        internal static bool s_QuitRequested;

        // True once Application.Quit() was called; Run stops at the end of that frame.
        public static bool quitRequested { get { return s_QuitRequested; } }

        internal static void AddObject(GameObject go) { s_Objects.Add(go); }
        internal static void RemoveObject(GameObject go) { s_Objects.Remove(go); }
        internal static List<GameObject> SceneObjects() { return s_Objects; }

        // One frame with the real time passed since the previous frame (capped at Time.maximumDeltaTime).
        public static void Step()
        {
            float now = Time.realtimeSinceStartup;
            float dt = s_LastRealtime < 0f ? Time.fixedDeltaTime : now - s_LastRealtime;
            s_LastRealtime = now;
            Step(Mathf.Min(dt, Time.maximumDeltaTime));
        }

        // One frame of deltaTime seconds: pending Awake/OnEnable already ran; Start, FixedUpdate, Update,
        // coroutines, LateUpdate, then the destroy queue.
        public static void Step(float deltaTime)
        {
            Time.Advance(deltaTime);
            RunStarts();
            int fixedSteps = 0;
            while (Time.m_FixedTime + Time.fixedDeltaTime <= Time.time && fixedSteps < 20)
            {
                Time.m_FixedTime += Time.fixedDeltaTime;
                Time.m_InFixedUpdate = true;
                CallAll("FixedUpdate");
                RunCoroutines(0);
                Time.m_InFixedUpdate = false;
                fixedSteps++;
            }
            CallAll("Update");
            RunCoroutines(1);
            // No OnGUI or rendering step follows LateUpdate, unlike Unity's player loop, so OnGUI
            // methods are never called.
            CallAll("LateUpdate");
            RunDestroys();
        }

        // Runs frames paced to Application.targetFrameRate (30 when unset) until `frames` have run
        // (frames <= 0: until Application.Quit()); then sends OnApplicationQuit if quitting.
        public static void Run(int frames)
        {
            for (int i = 0; frames <= 0 || i < frames; i++)
            {
                float start = Time.realtimeSinceStartup;
                Step();
                if (s_QuitRequested) break;
                int rate = Application.targetFrameRate > 0 ? Application.targetFrameRate : 30;
                int wait = (int)((1f / rate - (Time.realtimeSinceStartup - start)) * 1000f);
                if (wait > 0) Thread.Sleep(wait);
            }
            if (s_QuitRequested) Broadcast("OnApplicationQuit", null);
        }

        // Calls a message (e.g. OnApplicationPause, OnApplicationFocus, OnApplicationQuit) on every live behaviour.
        public static void Broadcast(string methodName, object value)
        {
            foreach (MonoBehaviour mb in s_Behaviours.ToArray())
                if (!mb.m_Destroyed && mb.m_Awoken) CallByName(mb, methodName, value);
        }

        static void RunStarts()
        {
            foreach (MonoBehaviour mb in s_Behaviours.ToArray())
            {
                if (mb.m_Started || !mb.m_OnEnableCalled || mb.m_Destroyed) continue;
                mb.m_Started = true;
                IEnumerator routine = Call(mb, "Start") as IEnumerator;
                if (routine != null) StartCoroutine(mb, routine);
            }
        }

        static void CallAll(string methodName)
        {
            foreach (MonoBehaviour mb in s_Behaviours.ToArray())
                if (mb.m_Started && mb.m_OnEnableCalled && !mb.m_Destroyed) Call(mb, methodName);
        }

        internal static void ComponentAdded(Component c)
        {
            MonoBehaviour mb = c as MonoBehaviour;
            GameObject go = c.m_GameObject;
            if (mb == null || go.m_IsAsset) return;
            s_Behaviours.Add(mb);
            if (go.activeInHierarchy) Activate(mb);
        }

        // Registers a behaviour without callbacks (Instantiate activates the whole copy afterwards).
        internal static void RegisterBehaviour(MonoBehaviour mb) { s_Behaviours.Add(mb); }

        internal static void ComponentGone(Component c)
        {
            MonoBehaviour mb = c as MonoBehaviour;
            if (mb == null || mb.m_Destroyed) return;
            Deactivate(mb);
            if (mb.m_Awoken) Call(mb, "OnDestroy");
            s_Behaviours.Remove(mb);
            StopCoroutines(mb);
        }

        static void Activate(MonoBehaviour mb)
        {
            if (!mb.m_Awoken)
            {
                mb.m_Awoken = true;
                Call(mb, "Awake");
            }
            if (mb.enabled && !mb.m_OnEnableCalled && !mb.m_Destroyed && mb.m_GameObject.activeInHierarchy)
            {
                mb.m_OnEnableCalled = true;
                Call(mb, "OnEnable");
            }
        }

        static void Deactivate(MonoBehaviour mb)
        {
            if (!mb.m_OnEnableCalled) return;
            mb.m_OnEnableCalled = false;
            Call(mb, "OnDisable");
        }

        internal static void ActivationChanged(GameObject go, bool nowActive)
        {
            foreach (Component c in go.m_Components.ToArray())
            {
                MonoBehaviour mb = c as MonoBehaviour;
                if (mb == null || mb.m_Destroyed) continue;
                if (nowActive)
                {
                    if (go.activeInHierarchy) Activate(mb);
                }
                else
                {
                    Deactivate(mb);
                    StopCoroutines(mb);
                }
            }
            foreach (Transform child in go.transform.m_Children.ToArray())
                if (child.gameObject.m_ActiveSelf) ActivationChanged(child.gameObject, nowActive);
        }

        internal static void EnabledChanged(MonoBehaviour mb)
        {
            GameObject go = mb.m_GameObject;
            if (mb.m_Destroyed || go == null || go.m_IsAsset || !go.activeInHierarchy) return;
            if (mb.enabled) Activate(mb);
            else Deactivate(mb);
        }

        static MethodInfo[] Methods(Type type, string name)
        {
            Dictionary<string, MethodInfo[]> byName;
            if (!s_Methods.TryGetValue(type, out byName)) s_Methods[type] = byName = new Dictionary<string, MethodInfo[]>();
            MethodInfo[] found;
            if (!byName.TryGetValue(name, out found))
            {
                List<MethodInfo> list = new List<MethodInfo>();
                for (Type t = type; t != null && t != typeof(MonoBehaviour); t = t.BaseType)
                    foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                        if (m.Name == name && m.GetParameters().Length <= 1 && !m.IsGenericMethodDefinition) list.Add(m);
                byName[name] = found = list.ToArray();
            }
            return found;
        }

        // The frame loop's own callbacks: only a method without parameters is called.
        static object Call(MonoBehaviour mb, string name)
        {
            foreach (MethodInfo m in Methods(mb.GetType(), name))
                if (m.GetParameters().Length == 0) return Invoke(mb, m, null);
            return null;
        }

        static object Invoke(MonoBehaviour mb, MethodInfo m, object[] args)
        {
            try
            {
                return m.Invoke(mb, args);
            }
            catch (TargetInvocationException e)
            {
                Debug.LogException(e.InnerException ?? e);
            }
            catch (ArgumentException e)
            {
                Debug.LogException(e);
            }
            return null;
        }

        // Calls the method of that name (without or with one argument) the way the engine sends messages.
        internal static bool CallByName(MonoBehaviour mb, string name, object value)
        {
            MethodInfo[] methods = Methods(mb.GetType(), name);
            foreach (MethodInfo m in methods)
            {
                ParameterInfo[] ps = m.GetParameters();
                if (ps.Length == 0 && value == null)
                {
                    Invoke(mb, m, null);
                    return true;
                }
                if (ps.Length == 1 && value != null && ps[0].ParameterType.IsInstanceOfType(value))
                {
                    Invoke(mb, m, new object[] { value });
                    return true;
                }
            }
            foreach (MethodInfo m in methods)
                if (m.GetParameters().Length == (value == null ? 1 : 0))
                {
                    Invoke(mb, m, value == null ? new object[] { null } : null);
                    return true;
                }
            return false;
        }

        internal static Coroutine StartCoroutine(MonoBehaviour mb, IEnumerator routine)
        {
            if (routine == null) return null;
            if (!mb.m_GameObject.activeInHierarchy)
            {
                Debug.LogError("Coroutine couldn't be started because the the game object '" + mb.name + "' is inactive!");
                return null;
            }
            Coroutine co = new Coroutine(mb, routine);
            s_Coroutines.Add(co);
            co.Advance();
            return co;
        }

        internal static void StopCoroutines(MonoBehaviour mb)
        {
            foreach (Coroutine co in s_Coroutines)
                if (co.m_Owner == mb)
                    co.m_Done = true;
        }

        static void RunCoroutines(int phase)
        {
            foreach (Coroutine co in s_Coroutines.ToArray())
                if (!co.m_Done && !co.m_Owner.m_Destroyed && co.Ready(phase)) co.Advance();
            s_Coroutines.RemoveAll(co => co.m_Done || co.m_Owner.m_Destroyed);
        }

        internal static void QueueDestroy(Object obj, float delay)
        {
            s_Destroys.Add(new KeyValuePair<Object, float>(obj, Time.time + delay));
        }

        static void RunDestroys()
        {
            foreach (KeyValuePair<Object, float> kv in s_Destroys.ToArray())
            {
                if (kv.Value > Time.time) continue;
                s_Destroys.Remove(kv);
                kv.Key.DestroyNow();
            }
        }
    }
}
