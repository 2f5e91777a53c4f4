/// <summary>
/// Entry event of a skill's event graph. On start it reads its StartEvent name and, in each
/// follow-up list, starts the first event carrying that name, passing on the parent it was started
/// with. It does not mark itself done.
/// </summary>
[EventTypeDeclare(SkillEventTypeDefine.RootEvent)]
public class RootEvent : LogicEvent
{
    public RootEvent() : base()
    {
    }

    public override void StartEvent(BaseEvent parent)
    {
        base.StartEvent(parent);

        string eventName = this.GetProperty("StartEvent") as string;
        if (nextEventParamDic != null)
        {
            var enumerator = nextEventParamDic.GetEnumerator();
            while(enumerator.MoveNext())
            {
                var kv = enumerator.Current;
                for (int i = 0; i < kv.Value.Count; ++i)
                {
                    // The match is by name only. The break limits each list to one start, but
                    // matches in several lists all start.
                    if (eventName == kv.Value[i].eventName)
                    {
                        kv.Value[i].StartEvent(parent);
                        break;
                    }
                }
            }
        }
    }

    protected override void InitParams()
    {
        this.eventItemType = SkillEventTypeDefine.RootEvent;
        base.InitParams();
    }

    protected override void InitProperties()
    {
        base.InitProperties();
        DefineProperty("Model", typeof(ModelComponent), null);
        DefineProperty("StartEvent", typeof(string), string.Empty);
    }
}
