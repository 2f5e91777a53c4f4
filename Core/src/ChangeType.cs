/// <summary>
/// Whether a change adds to a value or sets it outright.
/// </summary>
public enum ChangeType
{
    Add,
    Set,
}
