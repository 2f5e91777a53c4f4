/*
 * Base class for events that act on entities or positions chosen by the TargetType property: the
 * owner itself, the owner's current target, or what an enclosing event already collected. The
 * targets and targetPoints getters resolve the choice again on every read. They return scratch
 * lists owned by this event, which StartEvent empties, or lists owned by another event in the
 * parent chain. A returned list can therefore change on the next read.
 */
using UnityEngine;
using System.Collections.Generic;
using Fight.Core;

public class RequiredTargetEvent : LogicEvent
{
    /// <summary>
    /// Scratch list returned by targets for the ItSelf, fallback and default cases; it is refilled
    /// on reads, so callers should not keep it.
    /// </summary>
    private List<Entity> tmpOwnerEntities = new List<Entity>();
    private List<Vector3> tmpPoints = new List<Vector3>();

    public RequiredTargetEvent()
    {
    }

    public override void StartEvent(BaseEvent parent)
    {
        base.StartEvent(parent);
		tmpOwnerEntities.Clear();
		tmpPoints.Clear();
    }

    public List<Entity> targets
    {
		get
		{
            EffectTargetType type = (EffectTargetType)(int)GetProperty("TargetType");
            if (type == EffectTargetType.ItSelf)
			{
				tmpOwnerEntities.Clear();
				tmpOwnerEntities.Add(item);
				return tmpOwnerEntities;
			}
            else if (type == EffectTargetType.Current)
            {
                BaseEvent tempEvent = this;
                if (tempEvent.GetTargets() != null)
                {
                    return tempEvent.GetTargets();
                }
                // Walks up through Parent, and the first event whose GetTargets is non-null
                // supplies the list.
                while (tempEvent != null)
                {
                    if (tempEvent.GetTargets() != null)
                    {
                        return tempEvent.GetTargets();
                    }
                    tempEvent = tempEvent.Parent;
                }
                // If no event in the chain supplies targets, the owner is used, added only once
                // because this branch does not clear the list.
                if (!tmpOwnerEntities.Contains(item))
                {
                    tmpOwnerEntities.Add(item);
                }
                return tmpOwnerEntities;
            }
			else
			{
                // Any other type yields the owner's Target, or an empty list when it has none.
                tmpOwnerEntities.Clear();
				if (item.Target != null)
				{
					tmpOwnerEntities.Add(item.Target);
				}
				return tmpOwnerEntities;
			}
		}
    }

    public List<Vector3> targetPoints
    {
        get
        {
            EffectTargetType type = (EffectTargetType)(int)GetProperty("TargetType");
            if (type == EffectTargetType.ItSelf)
            {
				tmpPoints.Clear();
				tmpPoints.Add(item.Position);
				return tmpPoints;
            }
            else if (type == EffectTargetType.Current)
            {
                BaseEvent tempEvent = this;
                if (tempEvent.GetTargetPoints() != null)
                {
                    return tempEvent.GetTargetPoints();
                }
                // Same parent walk as targets, using GetTargetPoints.
                while (tempEvent != null)
                {
                    if (tempEvent.GetTargetPoints() != null)
                    {
                        return tempEvent.GetTargetPoints();
                    }
                    tempEvent = tempEvent.Parent;
                }
                // No ancestor supplied points; the scratch list is returned as it stands, which is
                // empty after StartEvent unless another branch filled it.
                return tmpPoints;
            }
            else
            {
				tmpPoints.Clear();
				if (item.Target != null)
				{
					tmpPoints.Add(item.Target.Position);
				}
				return tmpPoints;

            }
        }
    }

	protected override void InitProperties()
	{
        base.InitProperties();
        // The default Current type defers to enclosing events before falling back.
        DefineProperty("TargetType", typeof(EffectTargetType), EffectTargetType.Current);
    }
}
