namespace Core.Manager
{
    public class ProtocolOperateType
    {
        public const short ADD_VALUE = (short)1;

        public const short CREATE_OBJECT_TABLE = (short)2;

        public const short END_TABLE = (short)3;

        public const short CREATE_ARRAY_TABLE = (short)4;
    }
}
