/// <summary>
/// Player settings; each is kept in PlayerPrefs under its name.
/// </summary>
public enum Option
{
    EFFECT,
}
