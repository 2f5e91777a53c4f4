// Stands in for NGUI: BetterList, the list type of the widget fill pass.
public class BetterList<T>
{
}
