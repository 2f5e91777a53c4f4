// Stands in for the Unity engine: Component, a part attached to a GameObject.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Component : Object
    {
        internal GameObject m_GameObject { get; set; }

        public GameObject gameObject { get { return m_GameObject; } }
        public Transform transform { get { return m_GameObject != null ? m_GameObject.transform : null; } }
        public string tag { get { return m_GameObject.tag; } set { m_GameObject.tag = value; } }

        internal override string GetName() { return m_GameObject != null ? m_GameObject.name : m_Name; }
        internal override void SetName(string value) { if (m_GameObject != null) m_GameObject.name = value; else m_Name = value; }

        public Renderer renderer { get { return GetComponent<Renderer>(); } }
        public Animation animation { get { return GetComponent<Animation>(); } }
        public Camera camera { get { return GetComponent<Camera>(); } }
        public Collider collider { get { return GetComponent<Collider>(); } }
        public AudioSource audio { get { return GetComponent<AudioSource>(); } }

        public bool CompareTag(string tag) { return m_GameObject.CompareTag(tag); }
        public Component GetComponent(Type type) { return m_GameObject.GetComponent(type); }
        public Component GetComponent(string type) { return m_GameObject.GetComponent(type); }
        public T GetComponent<T>() { return m_GameObject.GetComponent<T>(); }
        public Component[] GetComponents(Type type) { return m_GameObject.GetComponents(type); }
        public void GetComponents<T>(List<T> results) { m_GameObject.GetComponents<T>(results); }
        public T[] GetComponents<T>() { return m_GameObject.GetComponents<T>(); }
        public Component GetComponentInChildren(Type type) { return m_GameObject.GetComponentInChildren(type); }
        public T GetComponentInChildren<T>() { return m_GameObject.GetComponentInChildren<T>(); }
        public T GetComponentInChildren<T>(bool includeInactive) { return m_GameObject.GetComponentInChildren<T>(includeInactive); }
        public Component[] GetComponentsInChildren(Type type) { return m_GameObject.GetComponentsInChildren(type, false); }
        public Component[] GetComponentsInChildren(Type type, bool includeInactive) { return m_GameObject.GetComponentsInChildren(type, includeInactive); }
        public T[] GetComponentsInChildren<T>() { return m_GameObject.GetComponentsInChildren<T>(false); }
        public T[] GetComponentsInChildren<T>(bool includeInactive) { return m_GameObject.GetComponentsInChildren<T>(includeInactive); }
        public void GetComponentsInChildren<T>(bool includeInactive, List<T> result) { m_GameObject.GetComponentsInChildren<T>(includeInactive, result); }
        public Component GetComponentInParent(Type type) { return m_GameObject.GetComponentInParent(type); }
        public T GetComponentInParent<T>() { return m_GameObject.GetComponentInParent<T>(); }
        public T[] GetComponentsInParent<T>() { return m_GameObject.GetComponentsInParent<T>(false); }
        public T[] GetComponentsInParent<T>(bool includeInactive) { return m_GameObject.GetComponentsInParent<T>(includeInactive); }

        public void SendMessage(string methodName) { m_GameObject.SendMessage(methodName, null, SendMessageOptions.RequireReceiver); }
        public void SendMessage(string methodName, object value) { m_GameObject.SendMessage(methodName, value, SendMessageOptions.RequireReceiver); }
        public void SendMessage(string methodName, SendMessageOptions options) { m_GameObject.SendMessage(methodName, null, options); }
        public void SendMessage(string methodName, object value, SendMessageOptions options) { m_GameObject.SendMessage(methodName, value, options); }

        internal override void DestroyNow()
        {
            if (m_Destroyed || this is Transform) return;
            Engine.ComponentGone(this);
            if (m_GameObject != null) m_GameObject.m_Components.Remove(this);
            m_Destroyed = true;
        }
    }
}
