/*
 * A summoned spirit entity whose skill set and model scale come from an elemental table row,
 * looked up by the data's modelId in Init. It shares its owner's hatred list when it has an owner.
 * It counts as client-controlled only when that owner is the main role. Before base disposal it
 * plays the skill named by the CallSpriteDisappearSkill config value.
 */
using Core.Manager;
using static DBTables;
using Fight.Core;
using UnityEngine;


public class CallSprit : Entity
{
    private elemental m_eleData;

    public CallSprit()
    {
    }

    public override string SkillSet
    {
        get
        {
            // m_eleData is assigned only in Init, so this must not be read before Init.
            return m_eleData.skillSet;
        }
    }

    public override HartedList hatredList
    {
        get
        {
            if (owner != null) return owner.hatredList;
            else return m_hatredList;
        }
    }

    public override void Dispose()
    {
        PlaySkill(Utility.ParseInt(UIUtility.GetConfigValue("CallSpriteDisappearSkill")), null, null, false, true);
        base.Dispose();
    }

    public SpritMode GetSpritMode()
    {
        return SpritMode.Passive;
    }

    public override bool IsClientControl()
    {
        return owner == ISingleton<EntityManager>.Instance.mainRole;
    }
    public override void Init(EntityData data)
    {
        base.Init(data);
        m_eleData = ConfigManager.Instance.CReadItem<elemental>("elemental", "id", m_data.modelId);

        if (m_eleData != null)
        {
            // model_size is in hundredths, so 150 gives a default scale of 1.5. A missing row
            // falls back to 1.
            m_defaultModelScale = m_eleData.model_size / 100f;
        }
        else m_defaultModelScale = 1.0f;
    }

    public override void Attack(Entity target)
    {
        base.Attack(target);
        // Each attack adds 1 hatred for the target. With an owner, this goes into the owner's
        // list.
        hatredList.AddHartedTarget(target, 1);
    }


}
