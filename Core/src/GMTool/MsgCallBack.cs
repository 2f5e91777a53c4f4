/*
 * Delegate taking a bool result, a reason string, response bytes and an object parameter.
 */
namespace GMTool
{
    public delegate void MsgCallBack(bool result, string reason, byte[] response, object param);
}
