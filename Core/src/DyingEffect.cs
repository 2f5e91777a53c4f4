/*
 * Shows the child TweenAlpha object while the main role is alive with hp below 15% of maxHp, and
 * hides it otherwise or when there is no main role.
 */
using UnityEngine;
using Core.Manager;
public class DyingEffect : MonoBehaviour {
    TweenAlpha m_tweener;

    void Start()
    {
        m_tweener = this.GetComponentInChildren<TweenAlpha>();
    }
    void Update ()
    {
        if (EntityManager.Instance.mainRole == null)
        {
            if (m_tweener.gameObject.activeSelf)
            {
                m_tweener.gameObject.SetActive(false);
                m_tweener.enabled = false;
            }
            return;
        }

        if (EntityManager.Instance.mainRole.GetItemVo().hp / EntityManager.Instance.mainRole.GetItemVo().maxHp < 0.15f && !EntityManager.Instance.mainRole.IsDead())
        {
            if (!m_tweener.gameObject.activeSelf)
            {
                m_tweener.gameObject.SetActive(true);
                m_tweener.enabled = true;
            }
        }
        else
        {
            // This branch runs every frame even when the tweener is already hidden.
            m_tweener.gameObject.SetActive(false);
            m_tweener.enabled = false;
        }
    }
}
