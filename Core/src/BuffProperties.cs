/*
 * Holds one effect's values as applied to an entity; the buff that creates it fills in the fields
 * for its effect type. BuffOverlayType names the stacking rules a property can carry. Reset
 * restores every field to its default and clears the target, while ResetProperties resets only the
 * effect-specific values. The constructor runs Reset, so new objects start from the same defaults
 * that Reset restores.
 */
using Fight.Core;
using System.Collections.Generic;

public enum BuffOverlayType
{
    ReplaceWeaker = 0, //替换弱效果的
    TopmostOneByStep = 1,
    NoLimit = 2,        //无限叠加效果
    OverlayNotRelay = 3, //可叠加效果
    OverlayNotRelayDiffCaster = 4, //可叠加效果不同施放者
    Overlay = 5,
}

public class BuffProperties
{
    public Entity target;

    public bool isSelfActive = true;
    public int effectType = 1;
    public float startTime = 0;
    /// <summary>
    /// Stays -1 unless the creating buff copies its computed duration in.
    /// </summary>
    public float maxDuration = -1;
    public float paramValue1 = 0;
    public float paramValue2 = 0;
    public BuffOverlayType overlayType = BuffOverlayType.ReplaceWeaker;
    /// <summary>
    /// Set by a few control effect types; 0 otherwise.
    /// </summary>
    public int priority = 0;
    public int sort = 0;
    public Entity actionFromTarget;


    // 动画移动速度倍速
    public float animationSpeedRate = 1;

    // 禁止某个行为
    public List<int> resistActionIdList;
    /// <summary>
    /// -1 means no action is blocked.
    /// </summary>
    public int resistActionId = -1;
    // 移动类增益 减益
    public float moveSpeedAddRate = 0;
    public float moveEffectAddRate = 0;
    //受控制停留时间变化--减益
    public float controledChangeRate = 0;
    //控制他人停留时间变化--减益
    public float controlOtherChangeRate = 0;

    public int shaderId=0;
    // 免疫受击硬直
    public bool immuneShake = false;
    // 变身
    public int changeModelId = 0;
    public int followModelId = 0;
    public bool switchSkillToSprit = false;
    public bool switchSkillToTarget = false;
    public string switchSkillList = string.Empty;


    public BuffProperties()
    {
        Reset();
    }

    public void Reset()
    {
        startTime = 0;
        maxDuration = -1;
        isSelfActive = true;
        target = null;
        effectType = 1;
        overlayType = BuffOverlayType.ReplaceWeaker;
        paramValue1 = 0;
        paramValue2 = 0;
        priority = 0;
        sort = 0;

        ResetProperties();
    }

    public void ResetProperties()
    {
        animationSpeedRate = 1.0f;
        moveSpeedAddRate = 0;
        moveEffectAddRate = 0;
        controledChangeRate = 0;
        controlOtherChangeRate = 0;

        actionFromTarget = null;
        resistActionId = -1;
        shaderId = 0;
        // The list is emptied rather than dropped, so a list set once is kept for reuse.
        if (resistActionIdList != null)
        {
            resistActionIdList.Clear();
        }

        immuneShake = false;
        changeModelId = 0;
        followModelId = 0;
        switchSkillToSprit = false;
        switchSkillToTarget = false;
        switchSkillList = string.Empty;
    }
}
