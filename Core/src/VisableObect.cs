/*
 * Keeps the entity manager's list of visible scene ids in step with this object's visibility: Guid
 * is added when a camera starts rendering it and removed when none does, or when it is destroyed.
 * While isDie is set, visibility changes are ignored, and enabling the object clears isDie.
 */
using UnityEngine;
using Core.Manager;

public class VisableObect : MonoBehaviour
{
    public long Guid;
    public bool isDie;

    private void OnEnable()
    {
        isDie = false;
    }

    private void OnBecameVisible()
    {
        if (!isDie)
        {
            // The Contains check keeps Guid from being listed twice.
            if (!ISingleton<EntityManager>.Instance.sceneVisableItemList.Contains(Guid))
                ISingleton<EntityManager>.Instance.sceneVisableItemList.Add(Guid);
        }
    }

    private void OnBecameInvisible()
    {
        if (!isDie)
        {
            ISingleton<EntityManager>.Instance.sceneVisableItemList.Remove(Guid);
        }
    }

    private void OnDestroy()
    {
        ISingleton<EntityManager>.Instance.sceneVisableItemList.Remove(Guid);
    }
}
