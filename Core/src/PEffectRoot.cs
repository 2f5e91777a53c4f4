/*
 * Top-level controller of an effect hierarchy. On enable it records the time and restarts the
 * child transforms through EffectUtility. LateUpdate deactivates the object once activeTime
 * seconds have passed, and an activeTime of 0 means no limit. On disable it calls Over on every
 * PEffectBase in the hierarchy and raises onFinishedAction.
 */
using System;
using UnityEngine;

public class PEffectRoot : MonoBehaviour
{
    public float activeTime = 1.0f;

    float startTimePoint;

    bool m_bEnabled = false;
    public void OnEnable()
    {
        startTimePoint = Time.time;
        EffectUtility.RestartChildTransform(transform, true, false);

        // Only active direct children get this second restart, with different flags; inactive
        // children are left as they are.
        for (int i = 0; i < transform.childCount; ++i)
        {
            Transform child = transform.GetChild(i);
            if (child.gameObject.activeSelf)
            {
                EffectUtility.RestartChildTransform(child, true, true);
            }
        }

        m_bEnabled = true;
    }

    private void LateUpdate()
    {
        // With activeTime 2, the object deactivates on the first LateUpdate at least 2 seconds
        // after OnEnable. Deactivation runs OnDisable at once.
        if (activeTime != 0 && Time.time - startTimePoint >= activeTime)
        {
            gameObject.SetActive(false);
        }

        if (!gameObject.activeSelf)
        {
            if (m_bEnabled)
            {
                m_bEnabled = false;

                // OnDisable clears the flag when it fires onFinishedAction, so a single disable
                // notifies listeners once.
                if (onFinishedAction != null)
                {
                    onFinishedAction();
                }
            }
        }
    }

    void OnDisable()
    {
        // Walks the whole hierarchy depth first. Each Over also deactivates the game object that
        // the effect sits on.
        SetAllEffectEnd(transform);
        m_bEnabled = false;
        if (onFinishedAction != null)
        {
            onFinishedAction();
        }
    }

    void SetAllEffectEnd(Transform parent)
    {
        PEffectBase[] effArr = parent.GetComponents<PEffectBase>();
        for (int i = 0; i < effArr.Length; ++i)
        {
            effArr[i].Over();
        }
        for (int i = 0; i < parent.childCount; ++i)
        {
            SetAllEffectEnd(parent.GetChild(i));
        }
    }
    
    public event Action onFinishedAction;    
}
