/*
 * Scrolls the main texture offset of the renderer's shared material at a fixed speed on each axis.
 */
using UnityEngine;

public class ScrollUV : MonoBehaviour
{

    Renderer m_renderComponent;
    public float m_scrollSpeed_X = 0.5f;
    public float m_scrollSpeed_Y = 0.5f;
    Vector2 m_offset = new Vector2();
    // Use this for initialization
    void Start()
    {

        m_renderComponent = gameObject.GetComponent<Renderer>();
    }

    void Update()
    {
        // The offset comes from Time.time rather than being added up, so a speed of 0.5 gives an
        // offset of 2 at four seconds. Every object sharing the material scrolls together.
        m_offset.x = Time.time * m_scrollSpeed_X;
        m_offset.y = Time.time * m_scrollSpeed_Y;
        if (m_renderComponent != null)
        {
            m_renderComponent.sharedMaterial.mainTextureOffset = m_offset;
        }
    }

}
