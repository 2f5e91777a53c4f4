/*
 * Shared helpers for combat range checks, deciding whether the local client drives an entity,
 * lenient string-to-number parsing, and sampling a straight path for walkability, plus a Vector3
 * parser for comma-separated text. Control checks rely on EntityManager's main role and
 * SceneManager's current scene type.
 */
using UnityEngine;
using System.Collections.Generic;
using Core.Manager;
using System;
using System.Security.Cryptography;
using Core;
using Fight.Core;
using static GlobeDefine;

public class Utility
{
    public Utility()
    {
    }

	/// <summary>
	/// Subtracts the target's BodyRadius so range is measured to its edge: DistanceXZ 5, radius 1,
	/// dist 4 gives true.
	/// </summary>
	public static bool GetIsInRange(Fight.Core.Entity attacker, Fight.Core.Entity target, float dist)
	{
		if (attacker == null || target == null)
			return false;

		float disSqrt = Vector3DistExt.DistanceXZ(attacker.transform.position, target.transform.position);
		return disSqrt - target.BodyRadius <= dist;
	}
	
	public static bool GetIsInRange(Fight.Core.Entity attacker, Vector3 target, float dist)
	{
		if (attacker == null)
			return false;

		float disSqrt = Vector3DistExt.DistanceXZ(attacker.transform.position, target);
		return disSqrt <= dist;
	}

    /// <summary>
    /// True when the entity targets the main role or one of its called sprites (matched by guid
    /// against GID); otherwise copy, story and sprite scenes accept only Monster instances, new
    /// guild levels accept any targeted entity, and other scenes give false.
    /// </summary>
    public static bool IsClientMonster(Fight.Core.Entity t)
    {
		if (t)
		{
			if (t.Target == null)
				return false;

			Fight.Core.Entity mainRole = EntityManager.Instance.mainRole;
			if (mainRole == t.Target)
				return true;

			List<EntityData> calledSprits = mainRole.GetCalledSprits();
			for (int i = 0; i < calledSprits.Count; ++i)
			{
				if (calledSprits[i].guid == t.Target.GID)
					return true;
			}

			if (SceneManager.Instance.CurSceneType == CopySort.SpriteFairy || 
				SceneManager.Instance.CurSceneType == CopySort.CopyScene ||
				SceneManager.Instance.CurSceneType == CopySort.StoryScen)
			{
				return t is Monster;
			}
			else if (SceneManager.Instance.CurSceneType == CopySort.NewGuildLevel)
			{
				return t.Target != null;
			}
		}
        return false;
    }


	/// <summary>
	/// Covers the main role, entities it owns directly or through one intermediate owner, monsters
	/// passing IsClientMonster or owned by one, and robots in Arena.
	/// </summary>
	public static bool IsClientControl(Fight.Core.Entity t)
	{
		if (t == EntityManager.Instance.mainRole || t.owner == EntityManager.Instance.mainRole ||
			(t.owner != null && t.owner.owner == EntityManager.Instance.mainRole) || ((t.ItemType == EntityType.MONSTER && IsClientMonster(t)) ||
			(t.owner != null && t.owner.ItemType == EntityType.MONSTER && IsClientMonster(t.owner))) ||
            (SceneManager.Instance.CurSceneType == CopySort.Arena &&
             t.ItemType == EntityType.ROBOT))
			return true;
		return false;
	}

	/// <summary>
	/// The cast truncates toward zero and a fraction above 0.99 rounds up: 2.995 gives 3, 2.5 gives
	/// 2, -2.5 gives -2.
	/// </summary>
	public static int FloorToInt(float v)
	{
		int intValue = (int)v;
		if(v - (int)v > 0.99f)
			intValue++;
		
		return intValue;
	}

	/// <summary>
	/// Pieces that fail to parse are dropped, so "1,a,3" gives [1,3].
	/// </summary>
	public static List<int> ParseListInt(string str)
	{
		List<int> listInt = new List<int>();
		string[] listStr = str.Split(',');
		int parsed = 0;
		for (int i = 0; i < listStr.Length; ++i)
		{
			if (int.TryParse(listStr[i], out parsed))
				listInt.Add(parsed);
		}
		return listInt;
	}

    /// <summary>
    /// TryParse leaves 0 on failure, so bad text reads as zero.
    /// </summary>
    public static int ParseInt(string str)
    {
        int result = 0;
        int.TryParse(str, out result);
        return result;
    }
    public static float ParseFloat(string str)
    {
        float result = 0.0f;
        float.TryParse(str, out result);
        return result;
    }

	public static bool Equals(float a, float b)
	{
		return Mathf.Abs(a - b) <= 0.0001f;
	}

	/// <summary>
	/// Samples every 0.1 units from start; the end point itself is never tested, and start equal to
	/// end returns true.
	/// </summary>
	public static bool CheckWayWalkable(Vector3 start, Vector3 end)
	{
		Vector3 dir = end - start;
		float mod = dir.magnitude;
		for (float i = 0; i < mod; i += 0.1f) 
		{
			Vector3 temp = Vector3.Lerp(start, end, i / mod);
			if (!SceneRoot.Instance.CanEnter(temp))
				return false;
		}
		return true;
	}
}

public static class Vector3Ext
{
	public static Vector3 Parse(string str)
	{
		string str2 = str.Replace(" ", string.Empty);
		str2 = str.Replace("，", ",");
		string[] result = str2.Split(',');
		if (result.Length != 3)
			return Vector3.zero;

		Vector3 value = Vector3.zero;
		value.x = float.Parse(result[0]);
		value.y = float.Parse(result[1]);
		value.z = float.Parse(result[2]);

		return value;
	}
	
	/// <summary>
	/// Each component is divided by scale: "10,20,30" with scale 10 gives (1,2,3); a count other
	/// than three gives zero.
	/// </summary>
	public static Vector3 ParseScale(string str, float scale)
	{
		string str2 = str.Replace(" ", string.Empty);
		str2 = str.Replace("，", ",");
		string[] result = str2.Split(',');
		if (result.Length != 3)
			return Vector3.zero;

		Vector3 value = Vector3.zero;
		value.x = float.Parse(result[0]) / scale;
		value.y = float.Parse(result[1]) / scale;
		value.z = float.Parse (result [2]) / scale;
		
		return value;
	}
}
