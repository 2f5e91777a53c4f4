// Stands in for NGUI: SpringPanel, which eases a panel to a position, moving its clip the other way.
using UnityEngine;

public class SpringPanel : MonoBehaviour
{
    public delegate void OnFinished();

    public Vector3 target = Vector3.zero;
    public float strength = 10f;
    public OnFinished onFinished;

    void Update()
    {
        Transform t = transform;
        Vector3 before = t.localPosition;
        // Steps with Time.deltaTime, which timeScale scales; NGUI's SpringPanel steps with
        // unscaled RealTime.deltaTime.
        Vector3 after = Vector3.Lerp(before, target, 1f - Mathf.Exp(-strength * Time.deltaTime));
        if ((after - target).sqrMagnitude < 0.01f)
        {
            after = target;
            enabled = false;
        }
        t.localPosition = after;
        UIPanel panel = GetComponent<UIPanel>();
        if (panel != null) panel.clipOffset -= new Vector2(after.x - before.x, after.y - before.y);
        if (!enabled && onFinished != null) onFinished();
    }

    public static SpringPanel Begin(GameObject go, Vector3 pos, float strength)
    {
        SpringPanel sp = go.GetComponent<SpringPanel>();
        if (sp == null) sp = go.AddComponent<SpringPanel>();
        sp.target = pos;
        sp.strength = strength;
        sp.onFinished = null;
        sp.enabled = true;
        return sp;
    }
}
