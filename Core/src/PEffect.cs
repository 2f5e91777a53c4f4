/*
 * Adds playCount and duration to the effect base; PCurveEffect ends its run after duration.
 */
using UnityEngine;

public abstract class PEffect : PEffectBase
{
    public int playCount = 1;
    public float duration = 1;

    public override void Restart()
    {
        base.Restart();
    }
}
