using UnityEngine;
using Fight.Core;

/// <summary>
/// Distances on the XZ plane, with y ignored. For example, (0,5,0) to (3,0,4) gives 5.
/// </summary>
public static class Vector3DistExt
{
	public static float DistanceXZ(this Vector3 a, Vector3 b)
	{
		float num = a.x - b.x;
		float num2 = a.z - b.z;
		return Mathf.Sqrt(num * num + num2 * num2);
	}

	public static float DistanceXZ(this Vector3 a, Entity b)
	{
		float num = a.x - b.Position.x;
		float num2 = a.z - b.Position.z;
		return Mathf.Sqrt(num * num + num2 * num2);
	}

	public static float DistanceXZ(this Entity a, Entity b)
	{
		float num = a.Position.x - b.Position.x;
		float num2 = a.Position.z - b.Position.z;
		return Mathf.Sqrt(num * num + num2 * num2);
	}

	/// <summary>
	/// Per-axis comparison with a 0.0001 tolerance. Because an instance method with the same name
	/// exists, a.Equals(b) binds to Vector3.Equals and not to this extension. It applies only when
	/// called as Vector3DistExt.Equals(a, b).
	/// </summary>
	public static bool Equals(this Vector3 a, Vector3 b)
	{
		float num = a.x - b.x;
		float num2 = a.y - b.y;
		float num3 = a.z - b.z;
		return Mathf.Abs(num) <= 0.0001f && Mathf.Abs(num2) <= 0.0001f && Mathf.Abs(num3) <= 0.0001f;
	}
}
