/// <summary>
/// Trigger modes: None, the default 0, or Param with value 1.
/// </summary>
public enum EventTriggerMode
{
    None,
    Param,
}
