/// <summary>
/// Two update kinds, HotUpdate = 0 and Download = 1.
/// </summary>
public enum UpdateEnum
{
    HotUpdate,
    Download,
}
