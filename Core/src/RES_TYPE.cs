/// <summary>
/// Record and list markers valued 2 to 4; OBJ_END and LIST_END both equal 3.
/// </summary>
public enum RES_TYPE
{
    OBJ = 2,
    OBJ_END = 3,
    LIST = 4,
    LIST_END = 3,
}
