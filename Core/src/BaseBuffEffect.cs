/*
 * Base class holding an id, with virtual DoEffect and UnDoEffect hooks that do nothing.
 */
using UnityEngine;
using Fight.Core;

public class BaseBuffEffect
{

    public int id;

    public BaseBuffEffect()
    {
    }

    public virtual void DoEffect()
    {
    }

    public virtual void UnDoEffect()
    {
    }
}
