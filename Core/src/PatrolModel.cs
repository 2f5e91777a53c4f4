/// <summary>
/// Patrol modes None, Patrol and Random, valued 0 to 2.
/// </summary>
public enum PatrolModel
{
    None,
    Patrol,
    Random,
}
