/// <summary>
/// UISprite subclass that adds no members of its own.
/// </summary>
public class NUISprite : UISprite
{
}
