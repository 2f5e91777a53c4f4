/*
 * Serializable record of one skill event: its type, id, name, start params, property values and
 * follow-up event lists, plus editor fold and show flags.
 */
using System.Collections.Generic;
using ProtoBuf;

public class SerializeEventVo
{
	public List<SerializeParamVo> startParams;
	public bool isShow;
	public bool fold;
	public bool foldProperties = true;
	public bool foldTriggerParams;
	public int eventItemType;
	public int eventId;
	public string eventName;
	public List<SerializePropertyVo> propertyList;
	public List<SerializeNextEventVo> nextEventList;
}
