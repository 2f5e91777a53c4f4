/*
 * Target selection settings: type, condition, count (default 1) and density radius (default 2).
 */
using Fight.Core;
using UnityEngine;

public class TargetVo
{
	public TargetType type;
	public TargetCondition condition;
	public int num = 1;
	public float densityRadius = 2f;
}
