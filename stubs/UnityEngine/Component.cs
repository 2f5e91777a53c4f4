// Stands in for the Unity engine: Component, a part attached to a GameObject.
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
        public Camera camera { get { return GetComponent<Camera>(); } }

        public bool CompareTag(string tag) { return m_GameObject.CompareTag(tag); }
        public T GetComponent<T>() { return m_GameObject.GetComponent<T>(); }
        public T[] GetComponents<T>() { return m_GameObject.GetComponents<T>(); }
        public T GetComponentInChildren<T>() { return m_GameObject.GetComponentInChildren<T>(); }
        public T[] GetComponentsInChildren<T>() { return m_GameObject.GetComponentsInChildren<T>(false); }
        public T[] GetComponentsInChildren<T>(bool includeInactive) { return m_GameObject.GetComponentsInChildren<T>(includeInactive); }
        public T GetComponentInParent<T>() { return m_GameObject.GetComponentInParent<T>(); }

        internal override void DestroyNow()
        {
            // Destroying a Transform is silently ignored here, whereas Unity logs an error that
            // this is not allowed.
            if (m_Destroyed || this is Transform) return;
            Engine.ComponentGone(this);
            if (m_GameObject != null) m_GameObject.m_Components.Remove(this);
            m_Destroyed = true;
        }
    }
}
