/*
 * Record of a set of follow-up event names with their trigger params and editor fold flags.
 */
using System.Collections.Generic;
using ProtoBuf;

public class SerializeNextEventVo
{
	public List<string> nextEvents = new List<string>();
	public bool fold;
	public bool foldTriggerEvents;
	public List<SerializeParamVo> paramList;
}
