/*
 * Turns each resolved target about one axis by OffAngle degrees. The turn happens at once when
 * Duration is zero or less; otherwise it runs over Duration through the entity's StartRotate.
 * Entities still turning are tracked in rotateList. DoneHandler drops each one as it reports back
 * and finishes the event when the list empties. Reset and Stop clear or halt the rotations still
 * listed.
 */
using UnityEngine;
using System.Collections.Generic;
using Fight.Core;

[EventTypeDeclare(SkillEventTypeDefine.RotateEvent)]
public class RotateEvent : RequiredTargetEvent
{
	private List<Entity> rotateList = new List<Entity>();
	public RotateEvent()
		: base()
	{
	}

	public override void StartEvent(BaseEvent parent)
	{
		base.StartEvent(parent);
		rotateList.Clear();
		float offAngle = (float)GetProperty("OffAngle");
		float duration = (float)GetProperty("Duration");
		Axis axis = (Axis)(int)GetProperty("Axis");
		// With no targets there is nothing to wait for, so the event finishes at once.
		if (targets.Count > 0)
		{
			for (int i = 0; i < targets.Count; ++i)
			{
                RotateTarget(targets[i], axis, offAngle, duration);
			}
		}
		else
		{
			SetDone();
		}
		// Instant rotations have already been applied by RotateTarget, so nothing remains to wait
		// for.
		if (duration <= 0)
		{
			SetDone();
		}
    }

    private void RotateTarget(Entity target, Axis axis, float offAngle, float duration)
    {
        if (target != null)
        {
            Quaternion rotate = new Quaternion();
            if (axis == Axis.Y)
            {
                rotate = Quaternion.Euler(0, offAngle, 0);
            }
            else if (axis == Axis.X)
            {
                rotate = Quaternion.Euler(offAngle, 0, 0);
            }
            else if (axis == Axis.Z)
            {
                rotate = Quaternion.Euler(0, 0, offAngle);
            }
            if (duration <= 0)
            {
                // Right-multiplying turns about the entity's own local axis; a Y offset of 90
                // turns it a quarter turn clockwise seen from above.
                target.transform.rotation *= rotate;
            }
            else
            {
                // Listed before the rotation starts so DoneHandler can find and remove it when
                // StartRotate reports back.
                rotateList.Add(target);
                target.StartRotate(axis, offAngle, duration, DoneHandler, target);
            }
        }
    }

	public override void Reset()
	{
		base.Reset();
		for (int i = 0; i < rotateList.Count; ++i)
		{
			rotateList[i].directionChange.Clear();
		}
		rotateList.Clear();
	}

	public override void Stop()
	{
		base.Stop();
		for (int i = 0; i < rotateList.Count; ++i)
		{
			rotateList[i].directionChange.Stop();
		}
		rotateList.Clear();
	}

	void DoneHandler(object ob)
	{
		Entity ent = ob as Entity;
		if (ent != null)
		{
			rotateList.Remove(ent);
		}

		// The event finishes when the last tracked rotation reports back, even if the callback
		// argument was not an Entity.
		if (rotateList.Count <= 0)
		{
			SetDone();
		}
	} 

	protected override void InitProperties()
	{
		base.InitProperties();
        DefineProperty("Axis", typeof(Axis), Axis.Y);
		DefineProperty("OffAngle", typeof(float), 0f);
		DefineProperty("Duration", typeof(float), 0f);
	}
}
