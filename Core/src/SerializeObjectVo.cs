/*
 * Record pairing an object's name with a stored hash code.
 */
using Fight.Core;
using ProtoBuf;
using UnityEngine;

public class SerializeObjectVo
{
	public string name;
	public int hashCode;
}
