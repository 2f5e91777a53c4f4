/*
 * Snapshots the positions of the resolved targets at start, finishes at once, and exposes the
 * snapshot through GetTargetPoints. A later event that resolves targetPoints with the Current type
 * and walks its parent chain can read them there.
 */
using UnityEngine;
using System.Collections.Generic;

[EventTypeDeclare(SkillEventTypeDefine.TargetPositionContainer)]
public class TargetPositionContainer : RequiredTargetEvent
{
    public List<Vector3> points = new List<Vector3>();

    public TargetPositionContainer() : base() { }

	public override void StartEvent(BaseEvent parent)
	{
		base.StartEvent(parent);
        // Cleared on each start so the snapshot holds only this run's targets.
        points.Clear();
        for (int i = 0; i < targets.Count; ++i)
        {
            points.Add(targets[i].Position);
        }
        SetDone();
    }

    public override List<Vector3> GetTargetPoints()
    {
        return points;
    }
}
