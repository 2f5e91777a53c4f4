/*
 * Counts time from MinTime while updates arrive, publishes it as the Time self-param each frame,
 * and finishes once it reaches MaxTime. Stop, Clear, Reset and Dispose all halt counting through
 * the stopped flag, and StartEvent is the only method that clears it.
 */
using UnityEngine;
using Core.Manager;
using Fight.Core;

[EventTypeDeclare(SkillEventTypeDefine.TimeEvent)]
public class TimeEvent : LogicEvent
{
    private float startTime;
    private float maxTime;
    protected float time;
    /// <summary>
    /// Set by any of the halting overrides; while set, Update leaves time and the Time param
    /// untouched.
    /// </summary>
    private bool stopped = false;
    public TimeEvent() : base() { }

    public override void StartEvent(BaseEvent parent)
    {
        base.StartEvent(parent);
        // The published Time starts at 0 even though the counter starts at MinTime; the first
        // update then publishes MinTime plus that frame's delta.
        SetParamValue(ParamType.Self, "Time", typeof(float), 0f);
        startTime = Time.fixedDeltaTime;
        // Starting at MinTime shortens the run: MinTime 0.2 and MaxTime 1 finish after 0.8 seconds
        // of updates.
        time = (float)GetProperty("MinTime");
        maxTime = (float)GetProperty("MaxTime");
        stopped = false;
    }

    public override void Stop()
    {
        base.Stop();
        stopped = true;
    }

    public override void Clear()
    {
        base.Clear();
        stopped = true;
    }

    public override void Reset()
    {
        base.Reset();
        stopped = true;
    }

    public override void Dispose()
    {
        base.Dispose();
        stopped = true;
    }

	public override void Update(float deltaTime)
	{
        base.Update(deltaTime);

		if (stopped == false)
		{
			time += deltaTime;
            SetParamValue(ParamType.Self, "Time", typeof(float), time);
			// Finishes on the first update that reaches MaxTime; when MaxTime is not above
			// MinTime, that is the first update.
			if (time >= maxTime)
			{
				SetDone();
			}
		}
	}

    protected override void InitParams()
    {
        DefineSelfParam("Time", typeof(float));
        base.InitParams();
    }

    protected override void InitProperties()
    {
        base.InitProperties();
        DefineProperty("MinTime", typeof(float), 0f);
        DefineProperty("MaxTime", typeof(float), 1f);
    }
}
