using UnityEngine;

/// <summary>
/// Drives the ripple over the captured screen image: the wave time on the image's material
/// restarts each time the object is shown.
/// </summary>
public class RippleEffect : MonoBehaviour
{
    private Material m_material;
    private float m_startTime;

    public void init()
    {
        UITexture texture = GetComponent<UITexture>();
        m_material = texture != null ? texture.material : null;
        m_startTime = Time.time;
    }

    void OnEnable()
    {
        m_startTime = Time.time;
    }

    void Update()
    {
        if (m_material != null)
            m_material.SetFloat("_WaveTime", Time.time - m_startTime);
    }
}
