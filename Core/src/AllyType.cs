/// <summary>
/// Relation filter for entity queries such as GetEntitiesByAllyType; ALL is 0.
/// </summary>
public enum AllyType
{
    ALL,
    Enemy,
    Friend,
}
