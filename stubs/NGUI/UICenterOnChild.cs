// Stands in for NGUI: UICenterOnChild, which springs its scroll view onto the child nearest the centre.
using UnityEngine;

public class UICenterOnChild : MonoBehaviour
{
    public float springStrength = 8f;

    /// <summary>
    /// Recentering happens only on enable or when called here; NGUI's component also recenters
    /// after each drag ends.
    /// </summary>
    void OnEnable()
    {
        Recenter();
    }

    public void Recenter()
    {
        UIScrollView sv = GetComponentInParent<UIScrollView>();
        if (sv == null || sv.panel == null) return;
        Vector3[] corners = sv.panel.worldCorners;
        Vector3 center = (corners[0] + corners[2]) * 0.5f;
        Transform closest = null;
        float min = float.MaxValue;
        for (int i = 0; i < transform.childCount; ++i)
        {
            Transform child = transform.GetChild(i);
            if (!child.gameObject.activeInHierarchy) continue;
            float dist = (child.position - center).sqrMagnitude;
            if (dist < min)
            {
                min = dist;
                closest = child;
            }
        }
        if (closest == null) return;
        Transform pt = sv.panel.transform;
        Vector3 offset = pt.InverseTransformPoint(closest.position) - pt.InverseTransformPoint(center);
        if (!sv.canMoveHorizontally) offset.x = 0f;
        if (!sv.canMoveVertically) offset.y = 0f;
        offset.z = 0f;
        SpringPanel.Begin(pt.gameObject, pt.localPosition - offset, springStrength);
    }
}
