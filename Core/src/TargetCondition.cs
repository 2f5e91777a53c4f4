/// <summary>
/// Five target conditions, from Nearest at 0 through MostHP at 4, in order.
/// </summary>
public enum TargetCondition
{
    Nearest,
    Farthest,
    Random,
    LeastHP,
    MostHP,
}
