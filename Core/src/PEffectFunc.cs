/*
 * Intermediate base for effect functions; its Start and Restart only forward to PEffectBase.
 */
using UnityEngine;

public abstract class PEffectFunc : PEffectBase
{
    public override void Start()
    {
        base.Start();
    }

    public override void Restart()
    {
        base.Restart();
    }
}
