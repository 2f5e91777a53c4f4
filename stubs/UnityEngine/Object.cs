// Stands in for the Unity engine: UnityEngine.Object, with the engine's rule that a destroyed object equals null.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Object
    {
        static int s_NextID = 1;
        // The engine's own state is kept in properties, so a script's GetFields does not see it (nor in Component, MonoBehaviour).
        internal int m_InstanceID { get; set; } = s_NextID++;
        internal bool m_Destroyed { get; set; }
        internal string m_Name { get; set; } = "";

        public string name
        {
            get { return GetName(); }
            set { SetName(value); }
        }

        internal virtual string GetName() { return m_Name; }
        internal virtual void SetName(string value) { m_Name = value; }

        public override int GetHashCode() { return m_InstanceID; }

        public override bool Equals(object other)
        {
            Object o = other as Object;
            if (ReferenceEquals(o, null) && other != null) return false;
            return this == o;
        }

        public override string ToString() { return name + " (" + GetType().FullName + ")"; }

        static bool IsAlive(Object o) { return !ReferenceEquals(o, null) && !o.m_Destroyed; }

        public static bool operator ==(Object x, Object y)
        {
            bool xn = ReferenceEquals(x, null), yn = ReferenceEquals(y, null);
            if (xn && yn) return true;
            if (yn) return !IsAlive(x);
            if (xn) return !IsAlive(y);
            return ReferenceEquals(x, y);
        }

        public static bool operator !=(Object x, Object y) { return !(x == y); }

        public static implicit operator bool(Object exists) { return IsAlive(exists); }

        // Copy of an asset-like object; GameObject and Component clone their hierarchy instead.
        internal virtual Object CloneObject()
        {
            Object copy = (Object)MemberwiseClone();
            copy.m_InstanceID = s_NextID++;
            return copy;
        }

        static Object Instantiate(Object original, Action<Transform> place)
        {
            if (original == null) throw new ArgumentException("The Object you want to instantiate is null.");
            GameObject go = original as GameObject;
            Component comp = original as Component;
            if (go != null) return ObjectCloner.Clone(go, null, place);
            if (comp != null) return ObjectCloner.Clone(comp.gameObject, comp, place);
            Object copy = original.CloneObject();
            copy.name = original.name + "(Clone)";
            return copy;
        }

        public static Object Instantiate(Object original) { return Instantiate(original, (Action<Transform>)null); }

        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
        {
            return Instantiate(original, t => { t.position = position; t.rotation = rotation; });
        }

        public static T Instantiate<T>(T original) where T : Object { return (T)Instantiate((Object)original); }

        public static void Destroy(Object obj) { Destroy(obj, 0f); }

        public static void Destroy(Object obj, float t)
        {
            if (obj == null) return;
            Engine.QueueDestroy(obj, t);
        }

        public static void DestroyImmediate(Object obj) { DestroyImmediate(obj, false); }

        /// <summary>
        /// The allowDestroyingAssets flag is ignored here; Unity refuses to destroy an asset unless
        /// it is true.
        /// </summary>
        public static void DestroyImmediate(Object obj, bool allowDestroyingAssets)
        {
            if (obj == null) return;
            obj.DestroyNow();
        }

        public static void DestroyObject(Object obj) { Destroy(obj, 0f); }

        internal virtual void DestroyNow() { m_Destroyed = true; }

        // There is one scene and it is never unloaded, so every object already lives on.
        public static void DontDestroyOnLoad(Object target) { }

        public static Object FindObjectOfType(Type type)
        {
            Object[] all = FindObjectsOfType(type);
            return all.Length > 0 ? all[0] : null;
        }

        public static Object[] FindObjectsOfType(Type type)
        {
            List<Object> found = new List<Object>();
            foreach (GameObject go in Engine.SceneObjects())
            {
                if (!go.activeInHierarchy) continue;
                if (type.IsInstanceOfType(go)) found.Add(go);
                foreach (Component c in go.m_Components)
                    if (type.IsInstanceOfType(c)) found.Add(c);
            }
            return found.ToArray();
        }

        public static T FindObjectOfType<T>() where T : Object { return (T)FindObjectOfType(typeof(T)); }

        public static T[] FindObjectsOfType<T>() where T : Object { return Array.ConvertAll(FindObjectsOfType(typeof(T)), o => (T)o); }
    }
}
