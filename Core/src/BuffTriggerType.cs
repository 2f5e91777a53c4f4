/// <summary>
/// Events that can set off a buff: attacking, taking damage, critical attacks, evading.
/// </summary>
public enum BuffTriggerType
{
    Attack,
    Damaged,
    CriticalAttack,
    Evade,
}
