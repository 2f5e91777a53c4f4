/*
 * Declares empty abstract bases, with requests and responses both deriving from BaseProtocol.
 */
namespace Core.Manager
{
    public abstract class BaseProtocol
    {
    }


    public abstract class BaseRequest : BaseProtocol
    {
    }

    public abstract class BaseResponse : BaseProtocol
    {
    }
}
