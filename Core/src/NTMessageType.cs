/// <summary>
/// Message type enum whose only member, gm_request, has value 99.
/// </summary>
public enum NTMessageType
{
    gm_request = 99,
}
