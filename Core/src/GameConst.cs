public class GameConst
{
    public const short LUA_MSG_ARG = (short)2;

    public const short LUA_END_ARG = (short)3;

    public const short LUA_LIST_ARG = (short)4;
}
