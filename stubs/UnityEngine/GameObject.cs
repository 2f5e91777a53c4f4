// Stands in for the Unity engine: GameObject, a named holder of components in the scene.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public sealed class GameObject : Object
    {
        internal List<Component> m_Components = new List<Component>();
        internal bool m_ActiveSelf = true;
        internal bool m_IsAsset;
        string m_Tag = "Untagged";
        static Dictionary<string, Type> s_TypesByName = new Dictionary<string, Type>();

        /// <summary>
        /// Accepts any value here; Unity requires a layer in 0..31 and logs an error otherwise.
        /// </summary>
        public int layer { get; set; }
        public bool isStatic { get; set; }

        public GameObject() : this("New Game Object") { }

        public GameObject(string name) : this(name, false) { }

        public GameObject(string name, params Type[] components) : this(name, false)
        {
            foreach (Type t in components) AddComponent(t);
        }

        // asset: an object of a loaded bundle or Resources, outside the scene (no callbacks, not found by Find).
        internal GameObject(string name, bool asset)
        {
            m_Name = name;
            m_IsAsset = asset;
            Transform t = new Transform();
            t.m_GameObject = this;
            m_Components.Add(t);
            if (!asset) Engine.AddObject(this);
        }

        public Transform transform { get { return (Transform)m_Components[0]; } }
        public GameObject gameObject { get { return this; } }

        /// <summary>
        /// Any string is accepted here; Unity only allows tags defined in the Tag Manager and
        /// reports an error for others.
        /// </summary>
        public string tag { get { return m_Tag; } set { m_Tag = value; } }
        public bool CompareTag(string tag) { return m_Tag == tag; }

        public bool activeSelf { get { return m_ActiveSelf; } }

        public bool activeInHierarchy
        {
            get
            {
                Transform p = transform.parent;
                return m_ActiveSelf && (p == null || p.gameObject.activeInHierarchy);
            }
        }

        public void SetActive(bool value)
        {
            if (m_ActiveSelf == value) return;
            bool was = activeInHierarchy;
            m_ActiveSelf = value;
            if (was != activeInHierarchy) Engine.ActivationChanged(this, !was);
        }

        public void SetActiveRecursively(bool state)
        {
            foreach (Transform t in GetComponentsInChildren<Transform>(true)) t.gameObject.SetActive(state);
        }

        public Renderer renderer { get { return GetComponent<Renderer>(); } }

        // A component type by name, from the loaded assemblies (else also those they reference).
        internal static Type FindType(string name)
        {
            lock (s_TypesByName)
            {
                Type found;
                if (s_TypesByName.TryGetValue(name, out found)) return found;
                found = SearchType(name);
                if (found == null)
                {
                    foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
                        foreach (AssemblyName r in a.GetReferencedAssemblies())
                            try { Assembly.Load(r); } catch (Exception) { }
                    found = SearchType(name);
                }
                if (found != null) s_TypesByName[name] = found;
                return found;
            }
        }

        static Type SearchType(string name)
        {
            foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
            {
                Type[] types;
                try { types = a.GetTypes(); } catch (ReflectionTypeLoadException e) { types = e.Types; }
                foreach (Type t in types)
                    if (t != null && (t.FullName == name || t.Name == name) && typeof(Component).IsAssignableFrom(t)) return t;
            }
            return null;
        }

        public Component AddComponent(Type componentType)
        {
            if (componentType == null || componentType.IsAbstract || !typeof(Component).IsAssignableFrom(componentType)) return null;
            if (componentType == typeof(Transform)) return transform;
            foreach (RequireComponent req in componentType.GetCustomAttributes(typeof(RequireComponent), true))
                if (GetComponent(req.m_Type0) == null) AddComponent(req.m_Type0);
            Component c = (Component)Activator.CreateInstance(componentType, true);
            c.m_GameObject = this;
            m_Components.Add(c);
            Engine.ComponentAdded(c);
            return c;
        }

        public Component AddComponent(string className) { return AddComponent(FindType(className)); }

        public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

        public Component GetComponent(Type type)
        {
            foreach (Component c in m_Components)
                if (type.IsInstanceOfType(c)) return c;
            return null;
        }

        public T GetComponent<T>() { return (T)(object)GetComponent(typeof(T)); }

        public Component[] GetComponents(Type type)
        {
            return m_Components.FindAll(c => type.IsInstanceOfType(c)).ToArray();
        }

        public T[] GetComponents<T>()
        {
            List<T> result = new List<T>();
            GetComponents<T>(result);
            return result.ToArray();
        }

        public void GetComponents<T>(List<T> results)
        {
            results.Clear();
            foreach (Component c in m_Components)
                if (c is T) results.Add((T)(object)c);
        }

        void Collect(Type type, bool includeInactive, List<Component> result)
        {
            if (!includeInactive && !activeInHierarchy) return;
            foreach (Component c in m_Components)
                if (type.IsInstanceOfType(c)) result.Add(c);
            foreach (Transform child in transform.m_Children)
                child.gameObject.Collect(type, includeInactive, result);
        }

        public Component[] GetComponentsInChildren(Type type, bool includeInactive)
        {
            List<Component> result = new List<Component>();
            Collect(type, includeInactive, result);
            return result.ToArray();
        }

        public T GetComponentInChildren<T>() { return GetComponentInChildren<T>(false); }

        public T GetComponentInChildren<T>(bool includeInactive)
        {
            Component[] all = GetComponentsInChildren(typeof(T), includeInactive);
            return all.Length > 0 ? (T)(object)all[0] : default(T);
        }

        public T[] GetComponentsInChildren<T>() { return GetComponentsInChildren<T>(false); }

        public T[] GetComponentsInChildren<T>(bool includeInactive)
        {
            return Array.ConvertAll(GetComponentsInChildren(typeof(T), includeInactive), c => (T)(object)c);
        }

        public Component GetComponentInParent(Type type)
        {
            for (Transform t = transform; t != null; t = t.parent)
            {
                Component c = t.gameObject.activeInHierarchy ? t.gameObject.GetComponent(type) : null;
                if (c != null) return c;
            }
            return null;
        }

        public T GetComponentInParent<T>() { return (T)(object)GetComponentInParent(typeof(T)); }

        public void SendMessage(string methodName, object value) { SendMessage(methodName, value, SendMessageOptions.RequireReceiver); }

        public void SendMessage(string methodName, object value, SendMessageOptions options)
        {
            bool received = false;
            foreach (Component c in m_Components.ToArray())
            {
                MonoBehaviour mb = c as MonoBehaviour;
                if (mb != null && Engine.CallByName(mb, methodName, value)) received = true;
            }
            if (!received && options == SendMessageOptions.RequireReceiver)
                Debug.LogError("SendMessage " + methodName + " has no receiver!");
        }

        public static GameObject Find(string name)
        {
            if (name == null) return null;
            string path = name.TrimStart('/');
            int slash = path.IndexOf('/');
            foreach (GameObject go in Engine.SceneObjects())
            {
                if (!go.activeInHierarchy) continue;
                if (slash < 0)
                {
                    if (go.name == path) return go;
                }
                else if (go.transform.parent == null && go.name == path.Substring(0, slash))
                {
                    Transform t = go.transform.Find(path.Substring(slash + 1));
                    if (t != null && t.gameObject.activeInHierarchy) return t.gameObject;
                }
            }
            return null;
        }

        internal override void DestroyNow()
        {
            if (m_Destroyed) return;
            if (!m_IsAsset && activeInHierarchy) Engine.ActivationChanged(this, false);
            m_ActiveSelf = false;
            foreach (Transform child in transform.m_Children.ToArray()) child.gameObject.DestroyNow();
            foreach (Component c in m_Components.ToArray())
            {
                Engine.ComponentGone(c);
                c.m_Destroyed = true;
            }
            transform.DetachFromParent();
            m_Destroyed = true;
            Engine.RemoveObject(this);
        }
    }
}
