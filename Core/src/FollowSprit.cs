/*
 * Entity with its own animation component. Its default model scale comes from the elemental config
 * row matching modelId.
 */
using UnityEngine;
using System.Collections;
using static DBTables;
using Core.Manager;
using Fight.Core;

public class FollowSprit : Entity
{
    public FollowSprit()
    {
    }

    public override void Dispose()
    {
        base.Dispose();
    }

    /// <summary>
    /// Runs ItemUpdate once per fixed step until the given seconds have passed. It then destroys
    /// effectGo and calls base.Dispose directly, which skips this class's Dispose override.
    /// </summary>
    IEnumerator YieldDestroySprit(float seconds, GameObject effectGo)
    {
        float tcount = 0;
        while (tcount < seconds)
        {
            yield return new WaitForFixedUpdate();
            ItemUpdate();
            tcount += Time.fixedDeltaTime;
        }
        Destroy(effectGo);
        base.Dispose();
    }

    protected override AnimationComponent AllocAnimationCom()
    {
        return new FollowSpritAnimationComponent(this);
    }

    public override void Init(EntityData data)
    {
        base.Init(data);
        elemental temp = global::Core.Manager.ISingleton<global::Core.Manager.ConfigManager>.Instance.CReadItem<elemental>("elemental", "id", m_data.modelId);
        // model_size is a percentage: 150 gives 1.5. A missing row falls back to 1.
        if(temp != null)
            m_defaultModelScale = temp.model_size / 100.0f;
        else
            m_defaultModelScale = 1.0f;
    }
}
