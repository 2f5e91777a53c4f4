/// <summary>
/// Base for simple events: defines a self param "Done" and sets it back to false each time the
/// event starts.
/// </summary>
public class LogicEvent : BaseEvent
{
	public LogicEvent()
	{
	}

	public override void StartEvent(BaseEvent parent)
	{
		base.StartEvent(parent);
		SetParamValue(ParamType.Self, "Done", typeof(bool), false);
	}

	protected override void InitParams()
	{
		DefineSelfParam("Done", typeof(bool));
	}

	protected override void InitProperties()
	{
	}
}
