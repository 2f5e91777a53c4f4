/// <summary>
/// Holds one member, SUCCESS, with the default value 0.
/// </summary>
public enum RESULT_STATE
{
    SUCCESS,
}
