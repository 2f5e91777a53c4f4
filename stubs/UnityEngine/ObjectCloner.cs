// Stands in for the Unity engine's Instantiate: copies a GameObject hierarchy and its components' serialized fields.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    static class ObjectCloner
    {
        // Returns the copy of `want` (a component of src's hierarchy) or of src itself.
        internal static Object Clone(GameObject src, Component want, Action<Transform> place)
        {
            Dictionary<Object, Object> map = new Dictionary<Object, Object>();
            GameObject root = CopyTree(src, null, map);
            root.transform.localPosition = src.transform.position;
            root.transform.localRotation = src.transform.rotation;
            root.transform.localScale = src.transform.lossyScale;
            root.m_Name = src.m_Name + "(Clone)";
            if (place != null) place(root.transform);
            foreach (KeyValuePair<Object, Object> kv in map)
                if (kv.Key is Component && !(kv.Key is Transform)) CopyFields(kv.Key, kv.Value, map);
            if (root.activeInHierarchy) Engine.ActivationChanged(root, true);
            return want != null ? map[want] : root;
        }

        static GameObject CopyTree(GameObject src, Transform parent, Dictionary<Object, Object> map)
        {
            GameObject go = new GameObject(src.m_Name, false);
            map[src] = go;
            go.m_ActiveSelf = src.m_ActiveSelf;
            go.tag = src.tag;
            go.layer = src.layer;
            go.isStatic = src.isStatic;
            Transform t = go.transform, st = src.transform;
            map[st] = t;
            t.m_Parent = parent;
            if (parent != null) parent.m_Children.Add(t);
            t.localPosition = st.localPosition;
            t.localRotation = st.localRotation;
            t.localScale = st.localScale;
            foreach (Component c in src.m_Components)
            {
                if (c is Transform) continue;
                Component copy = (Component)Activator.CreateInstance(c.GetType(), true);
                copy.m_GameObject = go;
                go.m_Components.Add(copy);
                map[c] = copy;
                if (copy is MonoBehaviour) Engine.RegisterBehaviour((MonoBehaviour)copy);
            }
            foreach (Transform child in st.m_Children) CopyTree(child.gameObject, t, map);
            return go;
        }

        // The engine copies public or [SerializeField] fields of serializable types; the stand-in's own components copy all their state.
        static bool Serialized(FieldInfo f)
        {
            if (f.IsStatic || f.IsInitOnly || f.IsDefined(typeof(NonSerializedAttribute), false)) return false;
            if (f.DeclaringType.Assembly == typeof(Object).Assembly)
                return f.DeclaringType != typeof(Object) && f.DeclaringType != typeof(Component) && f.DeclaringType != typeof(MonoBehaviour);
            return (f.IsPublic || f.IsDefined(typeof(SerializeField), false)) && CanSerialize(f.FieldType);
        }

        static bool CanSerialize(Type t)
        {
            if (t.IsArray) return t.GetArrayRank() == 1 && CanSerialize(t.GetElementType());
            if (t.IsGenericType) return t.GetGenericTypeDefinition() == typeof(List<>) && CanSerialize(t.GetGenericArguments()[0]);
            return t.IsPrimitive || t.IsEnum || t == typeof(string) || typeof(Object).IsAssignableFrom(t) || (t.IsValueType && t.Assembly == typeof(Object).Assembly) ||
                (t.IsSerializable && t != typeof(object) && !typeof(Delegate).IsAssignableFrom(t));
        }

        static void CopyFields(object src, object dst, Dictionary<Object, Object> map)
        {
            for (Type t = src.GetType(); t != null && t != typeof(object); t = t.BaseType)
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if (Serialized(f)) f.SetValue(dst, CopyValue(f.GetValue(src), map, 0));
        }

        static object CopyValue(object value, Dictionary<Object, Object> map, int depth)
        {
            // Past eight levels of nesting this stub stops copying and hands back the same
            // instance, so deeply nested objects end up shared by source and clone, which Unity's
            // by-value copy does not do.
            if (value == null || value is string || value.GetType().IsPrimitive || value.GetType().IsEnum || depth > 8) return value;
            Object o = value as Object;
            if (!ReferenceEquals(o, null))
            {
                Object mapped;
                return map.TryGetValue(o, out mapped) ? mapped : value;
            }
            Array array = value as Array;
            if (array != null)
            {
                Array copy = (Array)array.Clone();
                for (int i = 0; i < copy.Length; i++) copy.SetValue(CopyValue(array.GetValue(i), map, depth + 1), i);
                return copy;
            }
            Type type = value.GetType();
            if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>))
            {
                IList list = (IList)Activator.CreateInstance(type);
                foreach (object item in (IList)value) list.Add(CopyValue(item, map, depth + 1));
                return list;
            }
            if (!type.IsValueType && CanSerialize(type) && type.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null) != null)
            {
                object copy = Activator.CreateInstance(type, true);
                foreach (FieldInfo f in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
                    if (Serialized(f)) f.SetValue(copy, CopyValue(f.GetValue(value), map, depth + 1));
                return copy;
            }
            // Structs come back as plain boxed copies, so unlike Unity, references inside a struct
            // to objects of the copied hierarchy still point at the originals, not at their
            // clones.
            return value;
        }
    }
}
