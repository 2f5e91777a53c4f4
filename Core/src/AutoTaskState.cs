/// <summary>
/// None is 0, the default value of this type; Running is 1.
/// </summary>
public enum AutoTaskState
{
    None,
    Running,
}
