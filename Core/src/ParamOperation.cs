/// <summary>
/// Comparison kinds, starting with None at 0, then Equal through EqualGreater.
/// </summary>
public enum ParamOperation
{
    None,
    Equal,
    Less,
    Greater,
    EqualLess,
    EqualGreater,
}
