/*
 * Chooses which entities a buff or skill affects from a list of candidates. The
 * BuffTargetCondition overload handles the all, owner and owner-plus-self cases directly. It maps
 * the other conditions onto TargetCondition and passes them to the second overload. That overload
 * trims the candidates to maxNum by random choice, by HP or by horizontal distance, sorting on
 * each entity's sortParam with the shared comparator. It removes chosen entities from the caller's
 * list and overwrites sortParam on the candidates, so callers should pass a list they no longer
 * need.
 */
using System.Collections.Generic;
using Fight.Core;
using UnityEngine;

public class TargetCheckUtility
{
	public TargetCheckUtility()
	{
    }

    /// <summary>
    /// Sorts ascending on sortParam, so the smallest value comes first.
    /// </summary>
    private static MultiFieldComparator<Entity> compatator = new MultiFieldComparator<Entity>(new string[]
	{
		"sortParam"
	}, new MultiFieldComparatorSortType[]
	{
		MultiFieldComparatorSortType.ASCENDING
	}, null);
	public static List<Entity> TargetConditionCheck(Entity item, List<Entity> needToAddTargets, bool targetPriority, BuffTargetCondition condition, int maxNum)
	{
		List<Entity> list = new List<Entity>();
		if (condition == BuffTargetCondition.All)
		{
			list.AddRange(needToAddTargets);
		}
		else if (condition == BuffTargetCondition.Owner)
		{
			// Only a CALL_SPIRIT with a parent yields a target; any other entity gives an empty
			// list.
			if (item.ItemType == Fight.Core.EntityType.CALL_SPIRIT && item.parent != null)
			{
				list.Add(item.parent);
			}
		}
		else if (condition == BuffTargetCondition.OwnerAndSelf)
		{
			if (item.ItemType == Fight.Core.EntityType.CALL_SPIRIT)
			{
				list.Add(item);
				if (item.parent != null)
				{
					list.Add(item.parent);
				}
			}
		}
		else
		{
			// Any condition not matched below falls back to Farthest.
			TargetCondition condition2 = TargetCondition.Farthest;
			if (condition == BuffTargetCondition.Nearest)
			{
				condition2 = TargetCondition.Nearest;
			}
			else if (condition == BuffTargetCondition.Farthest)
			{
				condition2 = TargetCondition.Farthest;
			}
			else if (condition == BuffTargetCondition.HpLeaset)
			{
				condition2 = TargetCondition.LeastHP;
			}
			else if (condition == BuffTargetCondition.HpTopest)
			{
				condition2 = TargetCondition.MostHP;
			}
			else if (condition == BuffTargetCondition.Random)
			{
				condition2 = TargetCondition.Random;
			}
			list = TargetConditionCheck(item, needToAddTargets, targetPriority, condition2, maxNum);
		}
		return list;
	}

	public static List<Entity> TargetConditionCheck(Entity item, List<Entity> needToAddTargets, bool targetPriority, TargetCondition condition, int maxNum)
	{
		List<Entity> list = new List<Entity>();
		if (needToAddTargets != null)
		{
			// When there are no more candidates than maxNum, all of them are returned in their
			// given order, with no priority target and no sorting.
			if (needToAddTargets.Count > maxNum)
			{
				// The entity's current target is taken first and counts toward maxNum. Example:
				// with five candidates, maxNum 2 and the target among them, the result is the
				// target plus one more chosen by the condition.
				if (targetPriority && item.Target != null && needToAddTargets.Contains(item.Target))
				{
					list.Add(item.Target);
					needToAddTargets.Remove(item.Target);
				}
				if (condition == TargetCondition.Random)
				{
					while (list.Count < maxNum)
					{
						int index = UnityEngine.Random.Range(0, needToAddTargets.Count);
						list.Add(needToAddTargets[index]);
						needToAddTargets.RemoveAt(index);
					}
				}
				else if (condition == TargetCondition.MostHP)
				{
					for (int i = 0; i < needToAddTargets.Count; i++)
					{
						needToAddTargets[i].sortParam = needToAddTargets[i].HP;
					}
					needToAddTargets.Sort(TargetCheckUtility.compatator);
					// After the ascending sort the highest HP sits at the end, so picks are taken
					// from the back.
					while (list.Count < maxNum)
					{
						int index2 = needToAddTargets.Count - 1;
						list.Add(needToAddTargets[index2]);
						needToAddTargets.RemoveAt(index2);
					}
				}
				else if (condition == TargetCondition.LeastHP)
				{
					for (int j = 0; j < needToAddTargets.Count; j++)
					{
						needToAddTargets[j].sortParam = needToAddTargets[j].HP;
					}
					needToAddTargets.Sort(TargetCheckUtility.compatator);
					while (list.Count < maxNum)
					{
						int index3 = 0;
						list.Add(needToAddTargets[index3]);
						needToAddTargets.RemoveAt(index3);
					}
				}
				else if (condition == TargetCondition.Nearest)
				{
					for (int k = 0; k < needToAddTargets.Count; k++)
					{
						needToAddTargets[k].sortParam = item.DistanceXZ(needToAddTargets[k]);
					}
					needToAddTargets.Sort(TargetCheckUtility.compatator);
					while (list.Count < maxNum)
					{
						int index4 = 0;
						list.Add(needToAddTargets[index4]);
						needToAddTargets.RemoveAt(index4);
					}
				}
				else if (condition == TargetCondition.Farthest)
				{
					for (int l = 0; l < needToAddTargets.Count; l++)
					{
						needToAddTargets[l].sortParam = item.DistanceXZ(needToAddTargets[l]);
					}
					needToAddTargets.Sort(TargetCheckUtility.compatator);
					while (list.Count < maxNum)
					{
						int index5 = needToAddTargets.Count - 1;
						list.Add(needToAddTargets[index5]);
						needToAddTargets.RemoveAt(index5);
					}
				}
			}
			else
			{
				list.AddRange(needToAddTargets);
			}
		}
		return list;
	}
}
