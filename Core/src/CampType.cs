/// <summary>
/// Sides a unit can belong to: ally or enemy.
/// </summary>
public enum CampType
{
    Ally,
    Enemy,
}
