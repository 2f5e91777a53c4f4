/*
 * Tags an event class with the SkillEventTypeDefine value it implements.
 */
using System;

public class EventTypeDeclare : Attribute
{
    public SkillEventTypeDefine EventType;

    public EventTypeDeclare(SkillEventTypeDefine type)
    {
        EventType = type;
    }
}
