/// <summary>
/// Three attack modes, numbered 0 to 2 in declaration order.
/// </summary>
public enum AttackModel
{
    InitiativeIndepend,
    InitiativeRelevance,
    PassRelevance,
}
