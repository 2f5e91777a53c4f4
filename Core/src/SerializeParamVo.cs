/*
 * One serialized param: name, value type code, boxed value, operation and param type codes.
 */
using ProtoBuf;

public class SerializeParamVo
{
	public string paramName;
	public int valueType;
	public object value;
	public int operation;
	public int paramType;
}
