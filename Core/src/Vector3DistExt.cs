/*
 * Extension helpers that measure distance on the horizontal plane, ignoring height, and compare
 * vectors within a small tolerance.
 */
using UnityEngine;
using Fight.Core;

public static class Vector3DistExt
{
	public static float DistanceXZ(this Vector3 a, Vector3 b)
	{
		float dx = a.x - b.x;
		float dz = a.z - b.z;
		return Mathf.Sqrt(dx * dx + dz * dz);
	}

	public static float DistanceXZ(this Vector3 a, Entity b)
	{
		float dx = a.x - b.Position.x;
		float dz = a.z - b.Position.z;
		return Mathf.Sqrt(dx * dx + dz * dz);
	}

	public static float DistanceXZ(this Entity a, Entity b)
	{
		float dx = a.Position.x - b.Position.x;
		float dz = a.Position.z - b.Position.z;
		return Mathf.Sqrt(dx * dx + dz * dz);
	}

	/// <summary>
	/// Each component may differ by up to 0.0001 and still count as equal.
	/// </summary>
	public static bool Equals(this Vector3 a, Vector3 b)
	{
		float dx = a.x - b.x;
		float dy = a.y - b.y;
		float dz = a.z - b.z;
		return Mathf.Abs(dx) <= 0.0001f && Mathf.Abs(dy) <= 0.0001f && Mathf.Abs(dz) <= 0.0001f;
	}
}
