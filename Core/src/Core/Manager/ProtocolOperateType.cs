/*
 * Operation codes that ProtocolLuaTranslator passes first to the Lua command function.
 */
namespace Core.Manager
{
    public class ProtocolOperateType
    {
        public const short ADD_VALUE = 1;

        public const short CREATE_OBJECT_TABLE = 2;

        public const short END_TABLE = 3;

        public const short CREATE_ARRAY_TABLE = 4;
    }
}
