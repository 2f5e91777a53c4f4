/*
 * Turns the source item, either toward a random point supplied by a parent RandomPointEvent or
 * toward the first target. The item's rotation signals completion through DoneHandler. A Duration
 * of zero or less marks the event done at once, after starting the turn. Reset and Stop clear or
 * halt the item's directionChange.
 */
using System;
using Fight.Core;
using UnityEngine;

[EventTypeDeclare(SkillEventTypeDefine.DirectionChangeEvent)]
public class DirectionChangeEvent : RequiredTargetEvent
{
	public override void StartEvent(BaseEvent parent)
	{
		base.StartEvent(parent);
		float speed = (float)GetProperty("Speed");
		float duration = (float)GetProperty("Duration");
		RotateType rotateType = (RotateType)((int)GetProperty("RotateType"));
		if (rotateType == RotateType.Random)
		{
			// Random rotation only works under a RandomPointEvent parent; otherwise it logs an
			// error and finishes without turning.
			if (Parent is RandomPointEvent)
			{
				RandomPointEvent randomPointEvent = Parent as RandomPointEvent;
				item.StartDirectionChange(rotateType, speed, duration, randomPointEvent.GetPoint(), DoneHandler, null);
			}
			else
			{
				Debug.LogError("This option is only supported 'Random Point Event'!!!");
				SetDone();
			}
		}
		else if (targets.Count > 0)
		{
			item.StartDirectionChange(rotateType, speed, duration, targets[0], DoneHandler, null);
		}
		else
		{
			SetDone();
		}
		// This can mark the event done a second time after the branches above already did.
		if (duration <= 0f)
		{
			SetDone();
		}
	}

	public override void Reset()
	{
		base.Reset();
		item.directionChange.Clear();
	}

	public override void Stop()
	{
		base.Stop();
		item.directionChange.Stop();
	}

	private void DoneHandler(object ob)
	{
		SetDone();
	}

	protected override void InitProperties()
	{
		base.InitProperties();
		DefineProperty("RotateType", typeof(RotateType), RotateType.StartRotatToTarget);
		DefineProperty("Duration", typeof(float), 0f);
		DefineProperty("Speed", typeof(float), 0f);
	}
}
