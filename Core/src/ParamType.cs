/// <summary>
/// Two parameter kinds: None is 0 and Self is 1.
/// </summary>
public enum ParamType
{
    None,
    Self,
}
