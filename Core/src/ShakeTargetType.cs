/// <summary>
/// Two shake scopes: Target valued 0 and All valued 1.
/// </summary>
public enum ShakeTargetType
{
    Target,
    All,
}
