/*
 * Base for one curve-driven property of a PCurveEffect. The effect calls Update with the seconds
 * since its delay ended. Update divides that by the effect's duration, evaluates the info's
 * AnimationCurve at the result and passes the value to the subclass's EvaluateUpdate. CurveInfo
 * and CueveEffect must both be set before Update, because Duration and AnimCurve read through
 * them.
 */
using UnityEngine;
using System;

public abstract class PCurveBase : IDisposable
{
    protected PCurveEffect curveAnim;
    public PCurveEffect CueveEffect
    {
        set
        {
            curveAnim = value;
        }
    }
    protected PCurveInfo curveInfo;
    public PCurveInfo CurveInfo
    {
        set
        {
            curveInfo = value;
        }
    }

    protected AnimationCurve AnimCurve
    {
        get
        {
            return curveInfo.animCurve;
        }
    }

    float Duration
    {
        get
        {
            return curveAnim.duration;
        }
    }

    public PCurveBase()
    {
    }

    public PCurveBase(PCurveInfo curveInfo, PCurveEffect anim)
    {
        this.curveInfo = curveInfo;
        this.curveAnim = anim;
    }

    public virtual void Start()
    {

    }

    public virtual void Restart()
    {
    }

    /// <summary>
    /// With duration 2 and 0.5 seconds elapsed, the curve is evaluated at 0.25. Past the duration
    /// the input exceeds 1, and the curve's own wrap mode decides the value.
    /// </summary>
    public void Update(float curveElapsedTime)
    {
        // A zero or negative duration logs an error and skips the frame, so the animated property
        // keeps its last value.
        if (Duration <= 0)
        {
            Debug.LogError("duration can't be zero or negative");
            return;
        }

        //要从第0时刻开始就播放
        float evaluateScale = curveElapsedTime / Duration;
        float evaluate = AnimCurve.Evaluate(evaluateScale);

        EvaluateUpdate(evaluate);
    }

    public virtual void Dispose()
    {
        curveAnim = null;
        curveInfo = null;
    }

    protected abstract void EvaluateUpdate(float evaluate);
}
