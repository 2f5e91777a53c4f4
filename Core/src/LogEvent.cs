/*
 * Logs the Target text with the real time since startup when started, then finishes at once.
 * Target defaults to an empty string.
 */
using Fight.Core;
using UnityMock;
[EventTypeDeclare(SkillEventTypeDefine.LogEvent)]
public class LogEvent : LogicEvent
{
	
	public LogEvent()
	{
		
	}
	public override void StartEvent(BaseEvent parent)
	{
		base.StartEvent(parent);
		string target = (string)GetProperty("Target");
		Debug.Log("LogEvent at:"+UnityEngine.Time.realtimeSinceStartup+"   ::: "+target);
		SetDone();

	}
	
	
	
	protected override void InitParams()
	{
		base.InitParams();
	}
	
	protected override void InitProperties()
	{
		base.InitProperties();
		DefineProperty("Target", typeof(string), string.Empty);	
	}
}
