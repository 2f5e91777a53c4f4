/*
 * Sends a Mission_Touch request for taskId. No response is awaited, so the axis is not held.
 */
using Core.Manager;
using PBMessage;
using ProtoBuf;

[ProtoContract()]
public class TaskGetStoryEvent : ContinueStoryEvent
{
    [ProtoMember(1)]
    public int taskId;
    public TaskGetStoryEvent()
    {
    }

    public override void Execute(StoryEventAxis axis)
    {
        base.Execute(axis);
        Mission_Touch_request request = new Mission_Touch_request();
        request.mission_id = taskId;
        ISingleton<ProtocolManager>.Instance.SendRequest(MessageCode.Mission_Touch, request);
    }
}
