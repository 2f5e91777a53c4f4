// Stands in for NGUI: NGUITools, its object helpers.
using UnityEngine;

public static class NGUITools
{
    public static void SetActive(GameObject go, bool state)
    {
        SetActive(go, state, true);
    }

    public static void SetActive(GameObject go, bool state, bool compatibilityMode)
    {
        if (go != null) go.SetActive(state);
    }

    // Children are detached at once and destroyed at the end of the frame.
    public static void DestroyChildren(Transform t)
    {
        while (t.childCount > 0)
        {
            Transform child = t.GetChild(0);
            child.parent = null;
            Object.Destroy(child.gameObject);
        }
    }

    public static T AddMissingComponent<T>(this GameObject go) where T : Component
    {
        T comp = go.GetComponent<T>();
        if (comp == null) comp = go.AddComponent<T>();
        return comp;
    }

    // A box the size of the object's widget, for the UI camera's ray to hit.
    public static BoxCollider AddWidgetCollider(GameObject go)
    {
        BoxCollider box = AddMissingComponent<BoxCollider>(go);
        UIWidget w = go.GetComponent<UIWidget>();
        if (w != null)
        {
            box.center = Vector3.zero;
            box.size = new Vector3(w.width, w.height, 0f);
        }
        return box;
    }
}
