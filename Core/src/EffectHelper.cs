/*
 * Ties an effect object to EffectMgr. When the PEffectRoot on the same object reports it has
 * finished, the object is handed back for recycling. On destruction the listener is removed and
 * EffectMgr is told to drop the object.
 */
using Core.Manager;
using UnityEngine;

public class EffectHelper : MonoBehaviour
{
    private void Awake()
    {
        PEffectRoot effectRoot = GetComponent<PEffectRoot>();
        if (effectRoot != null)
        {
            effectRoot.onFinishedAction += OnEffectFinish;
        }
    }

    private void OnDestroy()
    {
        PEffectRoot effectRoot = GetComponent<PEffectRoot>();
        if (effectRoot != null)
        {
            effectRoot.onFinishedAction -= OnEffectFinish;
        }
        ISingleton<EffectMgr>.Instance.RemoveOnDestroy(gameObject);
    }

    private void OnEffectFinish()
    {
        ISingleton<EffectMgr>.Instance.RecyleEffect(gameObject);
    }
}
