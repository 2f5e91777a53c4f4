/// <summary>
/// Script-callback opcodes: 2 opens a record, 4 opens a list, 3 closes either.
/// </summary>
public class GameConst
{
    public const short LUA_MSG_ARG = 2;

    public const short LUA_END_ARG = 3;

    public const short LUA_LIST_ARG = 4;
}
