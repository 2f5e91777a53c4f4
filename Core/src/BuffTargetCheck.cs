/// <summary>
/// Choices for checking buff targets: no check, or a check by radius.
/// </summary>
public enum BuffTargetCheck
{
    None,
    Radius,
}
