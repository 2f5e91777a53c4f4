/// <summary>
/// Action kinds for AI chains; BehaviorFactory builds one behaviour per kind.
/// </summary>
public enum AIBehaviorType
{
    None,
    Stand,
    TriggerSkill,
    TriggerSkill_AutoCancle,
    TriggerMonsterPublicSkill,
    NearToTarget,
    FollowTarget,
    RunForwards,
    RunBackwards,
    LookAt,
    CallSprit,
    CallPossessionSprit,
}
