/// <summary>
/// UILabel subclass that adds no members of its own.
/// </summary>
public class NUILabel : UILabel
{
}
