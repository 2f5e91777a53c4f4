/*
 * One serialized property: name, value type code and boxed value.
 */
using ProtoBuf;

public class SerializePropertyVo
{
	public string paramName;
	public int valueType;
	public object value;
}
