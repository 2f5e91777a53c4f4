/*
 * Pairs a ParamPack with a list of events; both fields start as new empty instances.
 */
using System.Collections.Generic;

public class NextEventVo
{
    public ParamPack paramPack = new ParamPack();
    public List<BaseEvent> triggerEvents = new List<BaseEvent>();
}
