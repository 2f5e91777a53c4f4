// Stands in for the Unity engine: Gradient, blending its colour and alpha keys.
using System;

namespace UnityEngine
{
    [Serializable]
    public class Gradient
    {
        GradientColorKey[] m_ColorKeys = { new GradientColorKey(Color.white, 0f), new GradientColorKey(Color.white, 1f) };
        GradientAlphaKey[] m_AlphaKeys = { new GradientAlphaKey(1f, 0f), new GradientAlphaKey(1f, 1f) };

        public GradientColorKey[] colorKeys { get { return m_ColorKeys; } set { m_ColorKeys = value; } }
        public GradientAlphaKey[] alphaKeys { get { return m_AlphaKeys; } set { m_AlphaKeys = value; } }

        public void SetKeys(GradientColorKey[] colorKeys, GradientAlphaKey[] alphaKeys)
        {
            m_ColorKeys = colorKeys;
            m_AlphaKeys = alphaKeys;
        }

        public Color Evaluate(float time)
        {
            Color c = Color.white;
            int n = m_ColorKeys.Length;
            if (n > 0)
            {
                c = m_ColorKeys[n - 1].color;
                if (time <= m_ColorKeys[0].time) c = m_ColorKeys[0].color;
                else
                    for (int i = 1; i < n; i++)
                        if (time <= m_ColorKeys[i].time)
                        {
                            float span = m_ColorKeys[i].time - m_ColorKeys[i - 1].time;
                            c = Color.Lerp(m_ColorKeys[i - 1].color, m_ColorKeys[i].color, span > 0f ? (time - m_ColorKeys[i - 1].time) / span : 1f);
                            break;
                        }
            }
            float a = 1f;
            n = m_AlphaKeys.Length;
            if (n > 0)
            {
                a = m_AlphaKeys[n - 1].alpha;
                if (time <= m_AlphaKeys[0].time) a = m_AlphaKeys[0].alpha;
                else
                    for (int i = 1; i < n; i++)
                        if (time <= m_AlphaKeys[i].time)
                        {
                            float span = m_AlphaKeys[i].time - m_AlphaKeys[i - 1].time;
                            a = Mathf.Lerp(m_AlphaKeys[i - 1].alpha, m_AlphaKeys[i].alpha, span > 0f ? (time - m_AlphaKeys[i - 1].time) / span : 1f);
                            break;
                        }
            }
            c.a = a;
            return c;
        }
    }
}
